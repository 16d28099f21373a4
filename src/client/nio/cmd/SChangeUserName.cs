/*
 * Carries a user id and a new name under message type 221, set through the constructor or read as
 * an int, then a string.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;
namespace com.selmeren.client.nio.cmd
{
public class SChangeUserName : Msg
{
public int userId;
public string nameNew;
/// <summary>
/// Starts with userId 0 and nameNew null until readImpl fills them.
/// </summary>
public SChangeUserName()
: this(0, null)
{
}
public SChangeUserName(int userId, string nameNew)
: base(221)
{
this.userId = userId;
this.nameNew = nameNew;
}
protected internal override void toStringImpl(StringBuilder @out)
{
@out.Append(",userId=");
@out.Append(this.userId);
@out.Append(",nameNew=");
@out.Append(this.nameNew);
}
protected internal override void readImpl(BinaryReader @in)
{
this.userId = @in.ReadInt32();
this.nameNew = Msg.readString(@in);
}
}
}
