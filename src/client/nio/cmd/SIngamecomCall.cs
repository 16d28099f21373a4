using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
  /// <summary>
  /// Makes the player redirect to an external URL using a WebView.
  /// </summary>
  public class SIngamecomCall : Msg
  {
    /// <summary>
    /// The ID of the calling msg to to which the response will be sent. 
    /// </summary>
    public short parentMsgID;
    /// <summary>
    /// The URL.
    /// </summary>
    public string url;
    /// <summary>
    /// Whether the outgoing URL is encrypted or not.
    /// If not, then the user's session encryptedPassword will be attached. 
    /// </summary>
    public bool encrypted;

    /// <summary>
    /// parentMsgID defaults to -1, distinct from any real id read later, until readImpl fills it.
    /// </summary>
    public SIngamecomCall() : this(-1, null, false)
    {
    }

    public SIngamecomCall(short parentMsgID, string url, bool encrypted) : base(223)
    {
      this.parentMsgID = parentMsgID;
      this.url = url;
      this.encrypted = encrypted;
    }

    /// <summary>
    /// The url is appended unchanged, so whatever it holds appears in debug output.
    /// </summary>
    protected internal override void toStringImpl(StringBuilder @out)
    {
      @out.Append(",parentMsgID=");
      @out.Append(parentMsgID);
      @out.Append(",url=");
      @out.Append(url);
      @out.Append(",encrypted=");
      @out.Append(encrypted);
    }

    /// <summary>
    /// Reads parentMsgID as a 16-bit short before the url string, then the encrypted flag; this
    /// class defines no writeImpl.
    /// </summary>
    protected internal override void readImpl(BinaryReader @in)
    {
      parentMsgID = @in.ReadInt16();
      url = Msg.readString(@in);
      encrypted = Msg.readBoolean(@in);
    }

  }
}
