/*
 * Carries a ban result under fixed message id 168: admin and user ids, the user's name and whether
 * the user was already banned, read and written field by field in the same order.
 */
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
		/// <summary>
		/// Not set by any constructor; it gets a value only from readImpl or direct assignment.
		/// </summary>
		public System.String userName;
		public bool alreadyBanned;

		/// <summary>
		/// Uses -1 for both ids when no values are given.
		/// </summary>
		public AckBan():this(- 1, - 1, false)
		{
		}

		public AckBan(int adminId, int userId, bool alreadyBanned):base(168)
		{
			this.adminId = adminId;
			this.userId = userId;
			this.alreadyBanned = alreadyBanned;
		}
		
		protected internal override void  toStringImpl(StringBuilder @out)
		{
			@out.Append(",adminId=");
			@out.Append(adminId);
			@out.Append(",userId=");
			@out.Append(userId);
			@out.Append(",userName=");
			@out.Append(userName);
			@out.Append(",alreadyBanned=");
			@out.Append(alreadyBanned);
		}
		
		protected internal override void  readImpl(BinaryReader @in)
		{
			adminId = @in.ReadInt32();
			userId = @in.ReadInt32();
			userName = com.selmeren.nio.Msg.readString(@in);
			alreadyBanned = com.selmeren.nio.Msg.readBoolean(@in);
        }

		protected internal override void  writeImpl(BinaryWriter @out)
		{
		    @out.Write(adminId);
		    @out.Write(userId);
		    com.selmeren.nio.Msg.writeString(@out, userName);
		    com.selmeren.nio.Msg.writeBoolean(@out, alreadyBanned);
		}
	}
}
