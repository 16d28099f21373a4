using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// Java Script call request
	/// 
	/// Timing property will take one of two values (JSTiming in the client): <seealso cref="JSTiming.BeforeGame"/> 
	/// or <seealso cref="JSTiming.AfterGame"/>
	/// </summary>
	public class SReqJSCall : Msg
	{
		public string javascript;
		/// <summary>
		/// Timing arrives as plain text, not as a JSTiming value, so it is matched against those
		/// names by text.
		/// </summary>
		public string timing;

		public SReqJSCall() : this(null, null)
		{
		}

		public SReqJSCall(string javascript, string timing) : base(189)
		{
			this.javascript = javascript;
			this.timing = timing;
		}

        protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			this.javascript = readString(@in);
			this.timing = readString(@in);
		}

        /// <summary>
        /// This type also writes itself, and writeImpl must keep the same field order as readImpl
        /// so a round trip restores both strings.
        /// </summary>
        protected internal override void writeImpl(System.IO.BinaryWriter @out)
		{
			writeString(@out, javascript);
			writeString(@out, timing);
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",javascript=");
			@out.Append(javascript);
			@out.Append(",timing=");
			@out.Append(timing);
		}
	}
}
