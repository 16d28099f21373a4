/*
 * Pairs a NetworkPoint with a Msg as a command with next and previous links, printed as the
 * context followed by the message.
 */
using System.Text;

namespace com.selmeren.nio {
	public class Cmd {

		internal Cmd next;
		internal Cmd previous;
		internal NetworkPoint context;
		internal Msg msg;

		public Cmd(NetworkPoint context, Msg msg) {
			this.context = context;
			this.msg = msg;
		}

		public override string ToString() {
			return context + " " + msg.toString(new StringBuilder());
		}
	}
}
