using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using com.selmeren.client;
using com.selmeren.client.data.game;
using com.selmeren.client.nio;
using com.selmeren.client.state;
using com.selmeren.nio;
using GameServerStandIn;
using Xunit;

/// <summary>Collects the client's log lines.</summary>
public class LogRecorder : TraceListener {
	public readonly List<string> lines = new List<string>();

	public LogRecorder() {
		Trace.Listeners.Add(this);
	}

	public bool Has(string text) {
		lock (lines) {
			return lines.Exists(l => l.Contains(text));
		}
	}

	public override void Write(string message) {
		WriteLine(message);
	}

	public override void WriteLine(string message) {
		lock (lines) {
			lines.Add(message);
		}
	}

	protected override void Dispose(bool disposing) {
		Trace.Listeners.Remove(this);
	}
}

public class StatesTests : IDisposable {
	readonly GameServer server = new GameServer(0);
	readonly Client client = Env.CreateClient();
	readonly BasicGame game = new BasicGame("me");
	readonly LogRecorder log = new LogRecorder();

	public StatesTests() {
		Env.games[5] = game;
		client.setGameID(5);
		client.connect("127.0.0.1", server.Port);
		Assert.NotNull(server.WaitFor(103));
	}

	public void Dispose() {
		client.stop();
		server.Dispose();
		log.Dispose();
	}

	static void Until(Func<bool> condition) {
		Assert.True(SpinWait.SpinUntil(condition, 5000));
	}

	[Fact]
	public void OpponentsMovePhaseTakesMovesAndTimeoutsAndRelaysToTheServer() {
		int changes = 0;
		game.addListener(new Counter(() => changes++));
		client.nclient.state = new BasicStateGameOppMove();
		server.Send(new Msg(140));
		Until(() => game.lastMove != null && game.lastMove.getId() == 140 && !game.myTurn);
		server.Send(new Msg.Str(158, "bob"));
		Until(() => game.timedOutPlayer == "bob" && changes == 2);
		client.nclient.addMsg(new Msg(312));
		client.nclient.addMsg(new Msg(340));
		Assert.NotNull(server.WaitFor(312));
		Assert.NotNull(server.WaitFor(340));
		server.Send(new Msg(102));
		Assert.NotNull(server.WaitFor(103));
	}

	[Fact]
	public void MyMovePhaseTakesMyTurn() {
		client.nclient.state = new BasicStateGameYouMove();
		server.Send(new Msg(327));
		Until(() => game.myTurn && game.lastMove.getId() == 327);
	}

	[Fact]
	public void PracticeStartsGoesOnAndStopsBackToFree() {
		client.nclient.state = new BasicStatePractising();
		server.Send(new Msg(349));
		Until(() => game.practising);
		server.Send(new Msg(902));
		Until(() => game.myTurn);
		game.myTurn = false;
		var move = new Message(327);
		client.nclient.addMsg(move);
		Until(() => game.lastMove == move && game.myTurn);
		server.Send(new Msg(901));
		Assert.NotNull(server.WaitFor(350));
		Until(() => !(client.nclient.state is State));
		Assert.Equal(-1, client.getGameID());
		Until(() => log.Has("track lobby PRACTICE BACK"));
	}

	[Fact]
	public void IdNoStateTakesEndsInIllegalMessage() {
		client.nclient.state = new BasicStateGameOppMove();
		server.Send(new Msg(327));
		Until(() => log.Has("IllegalMessageException"));
		Assert.Null(game.lastMove);
		Assert.Throws<IllegalMessageException>(() => new BasicStatePractising().processMessage(new Message(140)));
		Assert.Throws<IllegalMessageException>(() => new BasicStateGameYouMove().processMessage(new Msg(999)));
	}

	class Counter : com.selmeren.client.data.list.ItemListener {
		readonly Action changed;

		public Counter(Action changed) {
			this.changed = changed;
		}

		public void itemChanged(com.selmeren.client.data.list.Item item) {
			changed();
		}
	}
}
