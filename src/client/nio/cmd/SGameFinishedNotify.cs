using System.IO;
using System.Text;
using com.selmeren.nio;

/// <summary>
/// This file is generated. Do not modify.
/// </summary>
namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// This command sent to client when game is finished to nitify user about any odd happenings.
	/// </summary>
	public sealed class SGameFinishedNotify : Msg
	{
		/// <summary>
		/// game round id
		/// </summary>
		public long roundId;
		/// <summary>
		/// amount of money won by current user
		/// </summary>
		public long money;
		/// <summary>
		/// amount of xp gain
		/// </summary>
		public int xp;
		/// <summary>
		/// place in which user finished game
		/// </summary>
		public int place;
		public int gameId;

        /// <summary>
        /// 280 is the command id passed to Msg for this message type.
        /// </summary>
        public SGameFinishedNotify() : base(280)
		{
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			roundId = @in.ReadInt64();
			money = @in.ReadInt64();
			xp = @in.ReadInt32();
			place = @in.ReadInt32();
            // gameId is present only when version is 1 or higher; older messages end after place,
            // and reading further would consume bytes that belong to the next message.
            if (version >= 1)
            {
                gameId = @in.ReadInt32();
            }
        }

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",roundId=");
			@out.Append(roundId);
			@out.Append(",money=");
			@out.Append(money);
			@out.Append(",xp=");
			@out.Append(xp);
			@out.Append(",place=");
			@out.Append(place);
            // gameId is printed even when it was not read, and then shows its default of 0.
            @out.Append(",gameId=");
            @out.Append(gameId);
		}
	}
}
