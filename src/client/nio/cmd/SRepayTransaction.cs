using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// NIO finished transaction (aka "game") notification. If <seealso cref="timeout"/>, the game timed out.
	/// <para>
	/// If creatorName is not null and the current user's name, this notification should be showed only to the corresponding
	/// usee (i.e. the game creator).
	/// </para>
	/// </summary>
	public class SRepayTransaction : Msg
	{

		public bool timeout;

		/// <summary>
		/// The user's creator identifier. If not null and the one of the current user, this is message should be showed to
		/// the corresponding user only.
		/// </summary>
		public string creatorName;

		/// <summary>
		/// Defaults to not timed out with no creator, so the notice is not limited to one user.
		/// </summary>
		public SRepayTransaction() : this(false, null)
		{
		}

		public SRepayTransaction(bool timeout, string creatorName) : base(146)
		{
			this.timeout = timeout;
			this.creatorName = creatorName;
		}
        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",timeout=");
			@out.Append(timeout);
			@out.Append(",creatorName=");
			@out.Append(creatorName);
		}

		/// <summary>
		/// The timeout flag precedes the creator name on the wire; a null creator name means
		/// everyone sees the notice.
		/// </summary>
		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			timeout = Msg.readBoolean(@in);
			creatorName = Msg.readString(@in);
		}

	}

}
