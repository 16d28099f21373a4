/*
 * Builds a perk purchase request under message id 357, writing the game id and perk mask as two
 * Int32 values.
 */
using System.Text;
using System.IO;

namespace com.selmeren.client.nio.cmd
{
	using Msg = com.selmeren.nio.Msg;
	
	public class CBuyPerks : Msg
	{
		override protected internal void  writeImpl(BinaryWriter @out)
		{
			@out.Write(gameId);
			@out.Write(perkMask);
		}
		override protected internal void  toStringImpl(StringBuilder @out)
		{
			@out.Append(",gameId=");
			@out.Append(gameId);
			@out.Append(",perkMask=");
			@out.Append(perkMask);
		}
		public int gameId;
		public int perkMask;

		public CBuyPerks():base(357)
		{
		}

		/// <summary>
		/// Chains to the parameterless constructor so the message id is set before the fields.
		/// </summary>
		public CBuyPerks(int gameId, int perkMask):this()
		{
			this.gameId = gameId;
			this.perkMask = perkMask;
		}
	}
}
