/*
 * Builds a client answer to a join offer under message id 321, carrying the user id, game id and
 * accept flag, with write and debug-text hooks.
 */
using System.Text;
using System.IO;

namespace com.selmeren.client.nio.cmd
{
	using Msg = com.selmeren.nio.Msg;
	
	public class CAcceptJoinOffer : Msg
	{
		public int uid;
		public int gameId;
		public bool accept;

		public CAcceptJoinOffer():this(- 1, - 1, false)
		{
		}

		public CAcceptJoinOffer(int uid, int gameId, bool accept):base(321)
		{
			this.uid = uid;
			this.gameId = gameId;
			this.accept = accept;
		}

        protected internal override void toStringImpl(StringBuilder @out)
        {
            @out.Append(",uid=");
            @out.Append(uid);
            @out.Append(",gameId=");
            @out.Append(gameId);
            @out.Append(",accept=");
            @out.Append(accept);
        }

        /// <summary>
        /// Writes two 4-byte little-endian integers and then the flag through the shared boolean
        /// encoder.
        /// </summary>
        protected internal override void writeImpl(BinaryWriter @out)
        {
            @out.Write(uid);
            @out.Write(gameId);
            Msg.writeBoolean(@out, accept);
        }
    }
}
