using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// User name and password input by player to hide identity.
	/// </summary>
  public class SGuestRegisterResult : Msg
  {
    /// <summary>
    /// Success of failure.
    /// </summary>
    public bool success;
    /// <summary>
    /// The Encryoted password as defined in SAuthorize. 
    /// </summary>
    public string encryptedPassword;
    /// <summary>
    /// Put true if the player should retry the registration. We used it in cases of a name which is already used 
    /// onscreen. We had a bug, since we retried the validation over the guest name field, and when the name didn't change, no validation occured.
    /// </summary>
    public bool retry;
    /// <summary>
    /// If !success, provides the reason of failure.
    /// </summary>
    public string errorMessage;

    /// <summary>
    /// Type id 228; fields stay at their defaults until readImpl or the full constructor fills
    /// them.
    /// </summary>
    public SGuestRegisterResult() : base(228)
    {

    }

    /// <summary>
    /// errorMessage defaults to an empty string so a successful result needs no message argument.
    /// </summary>
    public SGuestRegisterResult(bool success, string encryptedPassword, bool retry, string errorMessage = "") : this()
    {
      this.success = success;
      this.encryptedPassword = encryptedPassword;
      this.retry = retry;
      this.errorMessage = errorMessage;
    }

    /// <summary>
    /// Appends the encrypted password as-is, so this debug text carries that value.
    /// </summary>
    protected internal override void toStringImpl(StringBuilder @out)
    {
      @out.Append(",success=");
      @out.Append(success);
      @out.Append(",encryptedPassword=");
      @out.Append(encryptedPassword);
      @out.Append(",retry=");
      @out.Append(retry);
      @out.Append(",errorMessage=");
      @out.Append(errorMessage);
    }

    /// <summary>
    /// Wire order is success, encryptedPassword, retry, errorMessage; reordering these reads
    /// misparses every later field.
    /// </summary>
    protected internal override void readImpl(BinaryReader @in)
    {
      success = Msg.readBoolean(@in);
      encryptedPassword = Msg.readString(@in);
      retry = Msg.readBoolean(@in);
      errorMessage = Msg.readString(@in);
    }

  }
}
