using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
  /// <summary>
  /// Message type 131 answering an online-status query; online and exist are separate flags.
  /// </summary>
  public class SIsPlayerOnline : Msg
  {

    /// <summary>
    /// Optional, the name of the player the query was performed on.
    /// </summary>
    public string name;
    /// <summary>
    /// Is the player online.
    /// </summary>
    public bool online;
    /// <summary>
    /// Does the player exist.
    /// </summary>
    public bool exist;

    /// <summary>
    /// Defaults to a null name and both flags false until the reply is read.
    /// </summary>
    public SIsPlayerOnline() : this(null, false, false)
    {
    }

    /// <param name="name"> Optional, the name of the player the query was performed on </param>
    /// <param name="online"> Is the player online. </param>
    public SIsPlayerOnline(string name, bool online, bool exist) : base(131)
    {
      this.name = name;
      this.online = online;
      this.exist = exist;
    }

    protected internal override void toStringImpl(StringBuilder @out)
    {
      @out.Append(",name=");
      @out.Append(name);
      @out.Append(",online=");
      @out.Append(online);
      @out.Append(",exist=");
      @out.Append(exist);
    }

    /// <summary>
    /// name is read first even though it is optional, so the server must always send a string in
    /// that slot for the two flags to line up.
    /// </summary>
    protected internal override void readImpl(BinaryReader @in)
    {
      name = Msg.readString(@in);
      online = Msg.readBoolean(@in);
      exist = Msg.readBoolean(@in);
    }

  }
}
