/*
 * Carries a uid, a name, attributes and changes, plus total and max as 16-bit values. readImpl and
 * writeImpl share one field order, uid, name, attributes, total, max, changes, which differs from
 * the constructor's and toStringImpl's order.
 */
using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SIgnore : Msg
	{

		public int uid;
		public string name;
		public int attributes;
		public int changes;
		public short total;
		public short max;

		/// <summary>
		/// name starts as null, so name is unset until readImpl or the other constructor fills it.
		/// </summary>
		public SIgnore() : this(0, null, 0, 0, 0, 0)
		{
		}

		public SIgnore(int uid, string name, int attributes, int changes, short total, short max) : base(170)
		{
			this.uid = uid;
			this.name = name;
			this.attributes = attributes;
			this.changes = changes;
			this.total = total;
			this.max = max;
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			uid = @in.ReadInt32();
			name = Msg.readString(@in);
			attributes = @in.ReadInt32();
			// total and max come before changes on the wire; reordering these reads without the
			// matching writes would misalign every field after name.
			total = @in.ReadInt16();
			max = @in.ReadInt16();
			changes = @in.ReadInt32();
		}

		protected internal override void writeImpl(BinaryWriter @out)
		{
			@out.Write(uid);
			Msg.writeString(@out, name);
			@out.Write(attributes);
			// Writing shorts emits two bytes each, matching ReadInt16 on the reading side.
			@out.Write(total);
			@out.Write(max);
			@out.Write(changes);
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",name=");
			@out.Append(name);
			@out.Append(",attributes=");
			@out.Append(attributes);
			@out.Append(",changes=");
			@out.Append(changes);
			@out.Append(",total=");
			@out.Append(total);
			@out.Append(",max=");
			@out.Append(max);
		}
	}
}
