using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// A general request to play. Can be anonymous or to a specific user. 
	/// </summary>
	public class SJoinOffer : Msg
	{

		public int uid;
		public int gameId;

		/// <summary>
		/// Both fields default to -1 until readImpl fills them.
		/// </summary>
		public SJoinOffer() : this(-1, -1)
		{
		}

		public SJoinOffer(int uid, int gameId) : base(136)
		{
			this.uid = uid;
			this.gameId = gameId;
		}
		
		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",gameId=");
			@out.Append(gameId);
		}
		
		protected internal override void readImpl(BinaryReader @in)
		{
			uid = @in.ReadInt32();
			gameId = @in.ReadInt32();
		}
		
	}
}
