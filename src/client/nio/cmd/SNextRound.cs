/*
 * Message with code 145 that carries a player name and a yes/no choice. readImpl reads the name
 * before the flag, and toStringImpl appends both after a leading comma.
 */
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SNextRound : Msg
	{
		public string name; // player who clicked the "next round"
		public bool want; // player's choice
		public SNextRound() : this(null, false)
		{
		}

		public SNextRound(string name, bool want) : base(145)
		{
			this.name = name;
			this.want = want;
		}

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",name=");
			@out.Append(name);
			@out.Append(",want=");
			@out.Append(want);
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			name = Msg.readString(@in);
			want = Msg.readBoolean(@in);
		}
	}
}
