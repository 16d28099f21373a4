using System;
using System.Threading;

namespace com.selmeren.nio {
	/// <summary>
	/// Takes queued work from an InstructionQueue and hands each message to its point's current
	/// state; the point stays locked while its message is processed.
	/// </summary>
	public class Worker {
		private readonly InstructionQueue iq;
		private readonly Thread thread;
		private volatile bool running = true;

		public Worker(string name, InstructionQueue iq, bool daemon) {
			this.iq = iq;
			thread = new Thread(run) { Name = name, IsBackground = daemon };
		}

		public void start() {
			thread.Start();
		}

		public void stop() {
			running = false;
		}

		private void run() {
			while (running) {
				NetworkPoint np = iq.get();
				if (np == null) {
					return;
				}
				Cmd cmd;
				lock (np.queue) {
					cmd = np.queue.poll();
				}
				try {
					np.state.processMessage(np, cmd.msg);
				} catch (Exception e) {
					com.selmeren.util.Logger.debug("Error processing " + cmd + ": " + e);
				} finally {
					iq.unlock(np);
				}
			}
		}
	}
}
