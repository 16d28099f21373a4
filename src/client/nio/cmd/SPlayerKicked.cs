using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// Broadcast message about who was kicked from the room.
	/// </summary>
	public class SPlayerKicked : Msg
	{

		/// <summary>
		/// Player name
		/// </summary>
		public string name;
		/// <summary>
		/// The reason for being kicked
		/// </summary>
		public string reason;

		/// <summary>
		/// Both fields start null until readImpl fills them from the stream.
		/// </summary>
		public SPlayerKicked() : this(null, null)
		{
		}

		public SPlayerKicked(string name, string reason) : base(179)
		{
			this.name = name;
			this.reason = reason;
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",name=");
			@out.Append(name);
			@out.Append(",reason=");
			@out.Append(reason);
		}

		/// <summary>
		/// Name is read before reason; the two strings are not tagged, so order alone tells them
		/// apart.
		/// </summary>
		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			name = Msg.readString(@in);
			reason = Msg.readString(@in);
		}
	}
}
