/*
 * Decodes a version string followed by a gameId integer from a binary stream, and renders both as
 * text.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;
using static com.selmeren.nio.Msg;

namespace com.selmeren.client.nio.cmd
{
	public class SVersion : Msg
	{

		public string _version;
		public int gameId;

		public SVersion() : this(null, -1)
		{
		}

		public SVersion(string version, int gameId) : base(105)
		{
			this._version = version;
			this.gameId = gameId;
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",version=");
			@out.Append(this._version);
			@out.Append(",gameId=");
			@out.Append(this.gameId);
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			// The string is read before the integer; swapping the two reads would misread the
			// stream.
			this._version = readString(@in);
			this.gameId = @in.ReadInt32();
		}

	}

}
