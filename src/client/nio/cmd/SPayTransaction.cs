using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// Information about the major financial transaction of a start/finish game. This response is replied by the SERVER
	/// always right after the START_GAME message from a CLIENT; the client might use the information (like the player's balance)
	/// before start the game, e.g. to put bets.
	/// </summary>
	public class SPayTransaction : Msg
	{

		/// <summary>
		/// Payment reason (see Payment class)
		/// </summary>
		public int reason;

		/// <summary>
		/// Balance CROED
		/// </summary>
		public long balance;

		public string technicalMsg;

		/// <summary>
		/// Reason and balance default to -1, marking an instance not yet filled from the stream.
		/// </summary>
		public SPayTransaction() : this(-1, -1, null)
		{
		}

		public SPayTransaction(int reason, long balance) : this(reason, balance, null)
		{
		}

		public SPayTransaction(int reason, long balance, string technicalMsg) : base(142)
		{
			this.reason = reason;
			this.balance = balance;
			this.technicalMsg = technicalMsg;
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",reason=");
			@out.Append(reason);
			@out.Append(",balance=");
			@out.Append(balance);
			@out.Append(",technicalMsg=");
			@out.Append(technicalMsg);
		}

		/// <summary>
		/// Read order is fixed: a 4-byte reason, an 8-byte balance, then the message string.
		/// Changing a width or the order shifts every later field.
		/// </summary>
		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			// Read directly as a raw Int32 rather than through a Msg helper, so its width is
			// exactly four bytes.
			this.reason = @in.ReadInt32();
			this.balance = @in.ReadInt64();
			this.technicalMsg = Msg.readString(@in);
		}
	}
}
