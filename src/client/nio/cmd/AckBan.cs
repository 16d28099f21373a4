using System;
using System.Text;
using System.IO;

namespace com.selmeren.client.nio.cmd
{
	using Msg = com.selmeren.nio.Msg;
	
	public sealed class AckBan : Msg
	{
		public int adminId;
		public int userId;
		public System.String userName;
		public bool alreadyBanned;

		/// <summary>
		/// Both ids default to -1 and userName stays null until set or read.
		/// </summary>
		public AckBan():this(- 1, - 1, false)
		{
		}

		/// <summary>
		/// The message id is fixed at 168 and is not passed in by callers.
		/// </summary>
		public AckBan(int adminId, int userId, bool alreadyBanned):base((short) 168)
		{
			this.adminId = adminId;
			this.userId = userId;
			this.alreadyBanned = alreadyBanned;
		}
		
		protected internal override void  toStringImpl(StringBuilder out_Renamed)
		{
			out_Renamed.Append(",adminId=");
			out_Renamed.Append(adminId);
			out_Renamed.Append(",userId=");
			out_Renamed.Append(userId);
			out_Renamed.Append(",userName=");
			out_Renamed.Append(userName);
			out_Renamed.Append(",alreadyBanned=");
			out_Renamed.Append(alreadyBanned);
		}
		
		/// <summary>
		/// Mirrors writeImpl field for field: two Int32 ids, the name, then the flag. userName is
		/// sent between the ids and the flag, so its encoding must match Msg.writeString exactly.
		/// </summary>
		protected internal override void  readImpl(BinaryReader in_Renamed)
		{
			adminId = in_Renamed.ReadInt32();
			userId = in_Renamed.ReadInt32();
			userName = com.selmeren.nio.Msg.readString(in_Renamed);
			alreadyBanned = com.selmeren.nio.Msg.readBoolean(in_Renamed);
        }

		protected internal override void  writeImpl(BinaryWriter out_Renamed)
		{
		    out_Renamed.Write(adminId);
		    out_Renamed.Write(userId);
		    com.selmeren.nio.Msg.writeString(out_Renamed, userName);
		    com.selmeren.nio.Msg.writeBoolean(out_Renamed, alreadyBanned);
		}
	}
}
