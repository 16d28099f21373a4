namespace com.selmeren.nio {
	/// <summary>
	/// One endpoint: its queue of commands, the lock that keeps one worker on it at a time, and
	/// the state that takes its messages.
	/// </summary>
	public class NetworkPoint {
		public readonly CmdQueue queue = new CmdQueue();
		private bool locked;
		public AbstractState state;

		public bool isLocked() {
			return locked;
		}

		public void @lock() {
			locked = true;
		}

		public void unlock() {
			locked = false;
		}
	}

	/// <summary>
	/// First-in first-out list of commands, linked through Cmd.next and Cmd.previous; callers
	/// lock it.
	/// </summary>
	public class CmdQueue {
		private Cmd first, last;

		public void add(Cmd c) {
			c.previous = last;
			c.next = null;
			if (last == null) {
				first = c;
			} else {
				last.next = c;
			}
			last = c;
		}

		public bool isEmpty() {
			return first == null;
		}

		public Cmd poll() {
			Cmd c = first;
			if (c != null) {
				first = c.next;
				if (first == null) {
					last = null;
				} else {
					first.previous = null;
				}
				c.next = null;
			}
			return c;
		}
	}
}
