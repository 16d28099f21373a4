/*
 * Feeds the single registered NetworkPoint to the Worker started in the constructor. add enqueues
 * a command under the point's queue lock and then signals the event. get waits on that event until
 * getImpl claims the point by locking it, or until stopAll clears run, in which case it returns
 * null. The claimant releases the point through unlock.
 */
using System.Threading;

namespace com.selmeren.nio {

	public class InstructionQueue {

		private readonly Worker worker;

		private readonly AutoResetEvent are = new AutoResetEvent(false);

		private bool run = true;

		private NetworkPoint np;

		public InstructionQueue(string name) {
			worker = new Worker(name + "-Worker-" + 0, this, false);
			worker.start();
		}

		public void add(Cmd cmd) {
			lock (cmd.context.queue) {
				cmd.context.queue.add(cmd);
			}
			are.Set();
		}

		public NetworkPoint get() {
			NetworkPoint n = getImpl();
			while (run && (n == null)) {
				are.WaitOne();
				n = getImpl();
			}
			return n;
		}

		private NetworkPoint getImpl() {
			// Copied to a local so that a concurrent unregister cannot null np between the check
			// and the lock.
			NetworkPoint result = np;
			if (result != null) {
				lock (result.queue) {
					if (!result.queue.isEmpty() && !result.isLocked()) {
						result.@lock();
						return result;
					}
				}
			}
			return null;
		}

		public void wakeup() {
			are.Set();
		}

		public void stopAll() {
			run = false;
			worker.stop();
			are.Set();
		}

		public void unlock(NetworkPoint context) {
			lock (context.queue) {
				context.unlock();
			}
		}

		public void register(NetworkPoint context) {
			np = context;
		}

		public void unregister(NetworkPoint context) {
			np = null;
		}
	}
}
