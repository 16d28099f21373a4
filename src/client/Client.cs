using com.selmeren.nio;
using com.selmeren.nio.single;

namespace com.selmeren.client
{
	/// <summary>
	/// The client: its connection to the game server, the queue its states work from.
	/// </summary>
	public class Client
	{
		public readonly InstructionQueue queue = new InstructionQueue("Client");
		public readonly NClient nclient;

		public Client()
		{
			nclient = new NClient(queue, new BasicState());
		}

		public void connect(string host, int port)
		{
			nclient.connect(host, port);
		}

		/// <summary>
		/// Sends the message to the game server.
		/// </summary>
		public void addMsg(Msg m)
		{
			nclient.send(m);
		}

		public void stop()
		{
			nclient.close();
			queue.stopAll();
		}
	}
}
