using System;
using System.Collections.Generic;
using com.selmeren.client.data.game;
using com.selmeren.client.nio;
using com.selmeren.nio;
using com.selmeren.nio.single;

namespace com.selmeren.client
{
	/// <summary>
	/// The client: its connection to the game server, the queue its states work from, which game
	/// is mine, and what the states tell that game.
	/// </summary>
	public class Client
	{
		public readonly InstructionQueue queue = new InstructionQueue("Client");
		public readonly NClient nclient;
		private readonly Dictionary<int, AbstractState> states = new Dictionary<int, AbstractState>();
		private int gameId = -1;

		public Client()
		{
			states[AbstractState.FREE] = new BasicState();
			nclient = new NClient(queue, states[AbstractState.FREE]);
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

		public void setState(int state)
		{
			nclient.state = states[state];
		}

		public void setGameID(int id)
		{
			gameId = id;
		}

		public int getGameID()
		{
			return gameId;
		}

		public void oppMove(Msg m)
		{
			tellMyGame(g => { g.lastMove = m; g.myTurn = false; });
		}

		public void youMove(Msg m)
		{
			tellMyGame(g => { g.lastMove = m; g.myTurn = true; });
		}

		public void youMovePractising(Message m)
		{
			youMove(m);
		}

		public void oppTimeout(string name)
		{
			tellMyGame(g => g.timedOutPlayer = name);
		}

		public void practising()
		{
			tellMyGame(g => g.practising = true);
		}

		public void continuePractising()
		{
			tellMyGame(g => { g.practising = true; g.myTurn = true; });
		}

		/// <summary>
		/// Opens the wallet on the tab given.
		/// </summary>
		public void ShowWalletDialog(bool modal, bool fromGame, content.dialogs.wallet.WalletDialog.dialogs tab)
		{
			content.dialogs.wallet.WalletDialog.Create().Show(tab);
		}

		private void tellMyGame(Action<BasicGame> change)
		{
			BasicGame game = Env.GetMyGame();
			if (game != null)
			{
				change(game);
				game.fireItemChanged();
			}
		}
	}
}
