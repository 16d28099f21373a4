/*
 * Decodes a message of account fields from a binary stream and formats it for logs, with the
 * password masked. The constructors set only four fields, so suggestedName and avatarUrl stay null
 * until readImpl fills every field in a fixed order.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
	public class SSSOLoginResult : com.selmeren.nio.Msg
	{
		public bool nameAlreadyRegistered;
		public string userName;
		public string encryptedPassword;
		public string suggestedName;
		public string avatarUrl;
		public bool showError;

		public SSSOLoginResult() : this(false, null, null, false)
		{
		}

		public SSSOLoginResult(bool nameAlreadyRegistered, string userName, string encryptedPassword, bool showError) : base(255)
		{
			this.nameAlreadyRegistered = nameAlreadyRegistered;
			this.userName = userName;
			this.encryptedPassword = encryptedPassword;
			this.showError = showError;
		}

		protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",nameAlreadyRegistered=");
			@out.Append(nameAlreadyRegistered);
			@out.Append(",userName=");
			@out.Append(userName);
			@out.Append(",encryptedPassword=");
			// A non-null password prints as *** and a null one appends nothing after the label, so
			// the real value never appears in the text.
			@out.Append(encryptedPassword == null ? null : "***");
			@out.Append(",suggestedName=");
			@out.Append(suggestedName);
			@out.Append(",avatarUrl=");
			@out.Append(avatarUrl);
			@out.Append(",showError=");
			@out.Append(showError);
		}

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            // Fields must be read in exactly this order, since swapping two would misread every
            // later value in the stream.
            nameAlreadyRegistered = readBoolean(@in);
            userName = readString(@in);
            encryptedPassword = readString(@in);
            suggestedName = readString(@in);
            avatarUrl = readString(@in);
            showError = readBoolean(@in);
        }
    }
}
