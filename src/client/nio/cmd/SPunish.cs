/*
 * Message with code 116 holding two strings, which readImpl reads name first and then unfinished.
 */
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SPunish : Msg
	{
		public string name;
		public string unfinished;

		public SPunish()
			: this(null, null)
		{
		}

		/// <summary>
		/// The parameter order is unfinished then name, the reverse of the read order, so callers
		/// must pass unfinished first.
		/// </summary>
		public SPunish(string unfinished, string name) : base(116)
		{
			this.name = name;
			this.unfinished = unfinished;
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",name=");
			@out.Append(name);
			@out.Append(",unfinished=");
			@out.Append(unfinished);
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			name = Msg.readString(@in);
			unfinished = Msg.readString(@in);
		}
	}
}
