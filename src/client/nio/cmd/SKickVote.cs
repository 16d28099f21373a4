/*
 * Carries a pos and a vote count as one signed byte each, so both range from -128 to 127 and the
 * body is two bytes, pos first.
 */
using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SKickVote : Msg
	{

		public sbyte pos;
		public sbyte votes;

		public SKickVote() : this(0, 0)
		{
		}

		public SKickVote(sbyte pos, sbyte votes) : base(206)
		{
			this.pos = pos;
			this.votes = votes;
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			pos = @in.ReadSByte();
			votes = @in.ReadSByte();
		}

		/// <summary>
		/// The sbyte overload of Write emits exactly one byte, matching ReadSByte in readImpl.
		/// </summary>
		protected internal override void writeImpl(BinaryWriter @out)
		{
			@out.Write(pos);
			@out.Write(votes);
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",pos=");
			@out.Append(pos);
			@out.Append(",votes=");
			@out.Append(votes);
		}
	}

}
