// Stand-in for the game server: a small TCP server on 127.0.0.1 that accepts the client, sends it
// a ping, decodes what the client sends with the client's own Msg/Protocol code, prints one line
// per message, and sends what it is told to. No game logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.selmeren.client.nio;
using com.selmeren.nio;

namespace GameServerStandIn {
	public class GameServer : IDisposable {
		private readonly TcpListener listener;
		private readonly List<Msg> received = new List<Msg>();
		private Stream client;

		/// <summary>Port 0 takes an ephemeral port.</summary>
		public GameServer(int port) {
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(Accept) { IsBackground = true, Name = "GameServer" }.Start();
		}

		public int Port {
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		private void Accept() {
			try {
				while (true) {
					TcpClient c = listener.AcceptTcpClient();
					Stream stream = c.GetStream();
					lock (received) {
						client = stream;
					}
					Console.WriteLine("[server] client connected from " + c.Client.RemoteEndPoint);
					new Thread(() => Read(stream)) { IsBackground = true }.Start();
					Send(new Msg(102));
				}
			} catch (Exception e) when (e is SocketException || e is InvalidOperationException || e is IOException || e is ObjectDisposedException) {
			}
		}

		private void Read(Stream s) {
			try {
				for (Msg m; (m = Protocol.read(s)) != null; ) {
					Console.WriteLine("[server] received " + m);
					lock (received) {
						received.Add(m);
						Monitor.PulseAll(received);
					}
				}
			} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
			}
			Console.WriteLine("[server] client gone");
		}

		public void Send(Msg m) {
			WaitForClient();
			Stream s;
			lock (received) {
				s = client;
			}
			Protocol.write(s, m);
			Console.WriteLine("[server] sent " + m);
		}

		/// <summary>
		/// Waits until the client has sent a message with the id; null after the time-out.
		/// </summary>
		public Msg WaitFor(short id, int timeoutMs = 5000) {
			DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			lock (received) {
				while (true) {
					Msg m = received.Find(r => r.getId() == id);
					TimeSpan left = end - DateTime.UtcNow;
					if (m != null || left <= TimeSpan.Zero) {
						received.Remove(m);
						return m;
					}
					Monitor.Wait(received, left);
				}
			}
		}

		/// <summary>Waits until a client is connected.</summary>
		private bool WaitForClient(int timeoutMs = 5000) {
			return SpinWait.SpinUntil(() => { lock (received) { return client != null; } }, timeoutMs);
		}

		public void Dispose() {
			listener.Stop();
			lock (received) {
				client?.Dispose();
			}
		}
	}
}
