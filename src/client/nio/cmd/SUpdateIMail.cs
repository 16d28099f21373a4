/*
 * Carries two ints, a one-byte field selector and a string. readImpl and writeImpl use the same
 * order, so a written message reads back to the same values.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
	public class SUpdateIMail : com.selmeren.nio.Msg
	{
		public int uid;
		public int mid;
		public sbyte fieldId;
		public string value;

		public SUpdateIMail() : this(0, 0, 0, null)
		{
		}

		public SUpdateIMail(int uid, int mid, sbyte fieldId, string value) : base(115)
		{
			this.uid = uid;
			this.mid = mid;
			this.fieldId = fieldId;
			this.value = value;
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			uid = @in.ReadInt32();
			mid = @in.ReadInt32();
			fieldId = @in.ReadSByte();
			value = readString(@in);
		}

		/// <summary>
		/// Write(sbyte) emits one byte to match ReadSByte on the read side, so changing fieldId's
		/// type would shift the string that follows.
		/// </summary>
		protected internal override void writeImpl(System.IO.BinaryWriter @out)
		{
			@out.Write(uid);
			@out.Write(mid);
			@out.Write(fieldId);
			writeString(@out, value);
		}

		protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",mid=");
			@out.Append(mid);
			@out.Append(",fieldId=");
			@out.Append(fieldId);
			@out.Append(",value=");
			@out.Append(value);
		}
	}
}
