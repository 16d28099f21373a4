using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
  /// <summary>
  /// Message type 232 reporting the outcome of an in-game login.
  /// </summary>
  public class SIngameLoginResult : Msg
  {
    /// <summary>
    /// Success of failure.
    /// </summary>
    public bool success;
    /// <summary>
    /// The Encryoted password as defined in SAuthorize and in the login process.
    /// </summary>
    public string encryptedPassword;

    /// <summary>
    /// Failure description.
    /// </summary>
    public string errorMsg;

    public SIngameLoginResult() : base(232)
    {
    }

    public SIngameLoginResult(bool success, string encryptedPassword, string errorMsg) : this()
    {
      this.success = success;
      this.encryptedPassword = encryptedPassword;
      this.errorMsg = errorMsg;
    }

    /// <summary>
    /// The encrypted password is appended verbatim to the debug text.
    /// </summary>
    protected internal override void toStringImpl(StringBuilder @out)
    {
      @out.Append(",success=");
      @out.Append(success);
      @out.Append(",encryptedPassword=");
      @out.Append(encryptedPassword);
      @out.Append(",errorMsg=");
      @out.Append(errorMsg);
    }

    /// <summary>
    /// Wire order is success, encryptedPassword, errorMsg; the default constructor leaves both
    /// strings null until this runs.
    /// </summary>
    protected internal override void readImpl(BinaryReader @in)
    {
      success = Msg.readBoolean(@in);
      encryptedPassword = Msg.readString(@in);
      errorMsg = Msg.readString(@in);
    }

  }
}
