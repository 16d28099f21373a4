/*
 * Decodes message type 183 by reading a short, an int and a string in that fixed order from a
 * binary stream, then renders those three fields as labeled text.
 */
using com.selmeren.nio;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
namespace com.selmeren.client.nio.cmd
{
public sealed class SBingoRoomRoundTime : Msg
{
public short port;
public int startTime;
public string settings;
public SBingoRoomRoundTime()
: base(183)
{
}
protected internal override void toStringImpl(StringBuilder @out)
{
@out.Append("port:");
@out.Append(this.port);
@out.Append("startTime:");
@out.Append(this.startTime);
@out.Append("settings:");
@out.Append(this.settings);
}
protected internal override void readImpl(BinaryReader @in)
{
// The read order must match the sender's byte layout; BinaryReader reads integers little-endian.
this.port = @in.ReadInt16();
this.startTime = @in.ReadInt32();
this.settings = Msg.readString(@in);
}
}
}
