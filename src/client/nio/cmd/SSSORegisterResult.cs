/*
 * Decodes a three-field message from a binary stream and formats it for logs, masking the
 * password. The parameterless constructor gives false, null and false until readImpl overwrites
 * all three.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SSSORegisterResult : com.selmeren.nio.Msg
    {
        public bool success;
        public string encryptedPassword;
        public bool showError;

        public SSSORegisterResult() : this(false, null, false)
        {
        }

        public SSSORegisterResult(bool success, string encryptedPassword, bool showError) : base(256)
        {
            this.success = success;
            this.encryptedPassword = encryptedPassword;
            this.showError = showError;
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",success=");
            @out.Append(success);
            @out.Append(",encryptedPassword=");
            // A non-null password prints as ***, and a null one appends nothing after the label.
            @out.Append(encryptedPassword == null ? null : "***");
            @out.Append(",showError=");
            @out.Append(showError);
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            // The read order boolean, string, boolean must match the stream's byte layout.
            success = readBoolean(@in);
            encryptedPassword = readString(@in);
            showError = readBoolean(@in);
        }
    }
}
