using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using com.selmeren.client.nio;

namespace com.selmeren.nio.single {
	/// <summary>
	/// The client's connection to the game server: frames read on a thread of their own are
	/// decoded and queued for the state, like the messages the client queues itself.
	/// </summary>
	public class NClient : NetworkPoint {
		public readonly object mutex = new object();
		public int ping;

		private readonly InstructionQueue iq;
		private readonly object writeLock = new object();
		private TcpClient tcp;
		private Stream stream;
		private string address;

		public volatile bool connected;
		public string disconnectReason;

		public NClient(InstructionQueue iq, AbstractState state) {
			this.iq = iq;
			this.state = state;
			iq.register(this);
		}

		public void connect(string host, int port) {
			address = host + ":" + port;
			tcp = new TcpClient();
			tcp.Connect(host, port);
			stream = tcp.GetStream();
			addMsg(new Msg(101));
			new Thread(read) { Name = "NClient-Reader", IsBackground = true }.Start();
		}

		private void read() {
			string reason = "connection closed";
			try {
				for (Msg m; (m = Protocol.read(stream)) != null; ) {
					addMsg(m);
					if (m.getId() == 100) {
						return;
					}
				}
			} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
				reason = e.Message;
			}
			addMsg(new Msg.Str(100, reason));
		}

		/// <summary>
		/// Queues the message locally for the point's state.
		/// </summary>
		public void addMsg(Msg m) {
			iq.add(new Cmd(this, m));
		}

		/// <summary>
		/// Writes the message's frame to the game server.
		/// </summary>
		public void send(Msg m) {
			lock (writeLock) {
				Protocol.write(stream, m);
			}
		}

		public void onConnect() {
			connected = true;
			com.selmeren.util.Logger.debug("connected to " + address);
		}

		public void onDisconnect(string reason) {
			connected = false;
			disconnectReason = reason;
			com.selmeren.util.Logger.debug("disconnected from " + address + ": " + reason);
			close();
		}

		public void close() {
			if (tcp != null) {
				tcp.Close();
			}
		}

		public override string ToString() {
			return "NClient[" + address + "]";
		}
	}
}
