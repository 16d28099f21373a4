using System.IO;
using System.Text;
using com.selmeren.nio;

/// <summary>
/// This file is generated. Do not modify.
/// </summary>
namespace com.selmeren.client.nio.cmd
{
	/// <summary>
	/// This command indicates that buddy cannot be add because max buddies number reached
	/// </summary>
	public class SDeniedAddingBuddy : Msg
	{
		/// <summary>
		/// maximum buddies allowed
		/// </summary>
		public int max;
		/// <summary>
		/// number of buddies, if type is me
		/// </summary>
		public int numOfBuddies;
		/// <summary>
		/// type of user, can be me or buddy </summary>
		/// <seealso cref= BuddyTypeEx </seealso>

		public string userType;

        /// <summary>
        /// The -1 values and null userType mark fields that are unset until readImpl fills them
        /// from the stream.
        /// </summary>
        public SDeniedAddingBuddy() : this(-1, -1, null)
		{
		}

		/// <summary>
		/// 218 is the command id passed to Msg; it must stay unique among commands.
		/// </summary>
		public SDeniedAddingBuddy(int max, int numOfBuddies, string userType) : base(218)
		{
			this.max = max;
			this.numOfBuddies = numOfBuddies;
			this.userType = userType;
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",max=");
			@out.Append(max);
			@out.Append(",numOfBuddies=");
			@out.Append(numOfBuddies);
			@out.Append(",userType=");
			@out.Append(userType);
		}

		/// <summary>
		/// The stream order is max, numOfBuddies, then userType; reordering breaks decoding. No
		/// writeImpl is shown, so this class is only read.
		/// </summary>
		protected internal override void readImpl(BinaryReader @in)
		{
			max = @in.ReadInt32();
			numOfBuddies = @in.ReadInt32();
			userType = Msg.readString(@in);
		}
	}
}
