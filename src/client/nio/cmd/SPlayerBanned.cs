using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// Sent to room clients when a client is banned or unbanned from the room
	/// </summary>
	public class SPlayerBanned : Msg
	{
		/// <summary>
		/// True if player is banned or false if player is unbanned.
		/// </summary>
		public bool ban;

		/// <summary>
		/// Player name
		/// </summary>
		public string playerName;

		/// <summary>
		/// Duration of banned, in seconds
		/// </summary>
		public int duration;
		/// <summary>
		/// The reason for being banned
		/// </summary>
		public string reason;
		/// <summary>
		/// Duration defaults to -1 so an unread instance is not mistaken for a real ban length.
		/// </summary>
		public SPlayerBanned() : this(false, null, -1, null)
		{
		}

		public SPlayerBanned(bool @ban, string playerName, int duration, string reason) : base(181)
		{
			this.ban = @ban;
			this.playerName = playerName;
			this.duration = duration;
			this.reason = reason;
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",ban=");
			@out.Append(ban);
			@out.Append(",playerName=");
			@out.Append(playerName);
			@out.Append(",duration=");
			@out.Append(duration);
			@out.Append(",reason=");
			@out.Append(reason);
		}

		/// <summary>
		/// The flag comes first, then name, a raw 4-byte duration, and the reason; the sender must
		/// write in the same order.
		/// </summary>
		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			ban = Msg.readBoolean(@in);
			playerName = Msg.readString(@in);
			duration = @in.ReadInt32();
			reason = Msg.readString(@in);
		}
	}
}
