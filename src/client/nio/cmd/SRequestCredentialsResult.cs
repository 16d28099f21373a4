/*
 * Message with code 258 telling whether a credentials request succeeded and whether an error
 * should be shown. The parameterless constructor sets both flags to false.
 */
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SRequestCredentialsResult : Msg
	{

		public bool success;
		public bool showError;

		public SRequestCredentialsResult() : this(false, false)
		{
		}

		public SRequestCredentialsResult(bool success, bool showError) : base(258)
		{
			this.success = success;
			this.showError = showError;
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",success=");
			@out.Append(success);
			@out.Append(",showError=");
			@out.Append(showError);
		}

        /// <summary>
        /// Reads the two flags in wire order, success before showError.
        /// </summary>
        protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			success = readBoolean(@in);
			showError = readBoolean(@in);
		}
	}
}
