using System;
using System.Threading;
using com.selmeren.client;
using com.selmeren.client.nio;
using com.selmeren.client.nio.cmd;
using com.selmeren.nio;
using com.selmeren.nio.single;
using GameServerStandIn;
using UnityEngine;
using Xunit;

public class NetworkTests : IDisposable {
	readonly GameServer server = new GameServer(0);
	readonly Client client = new Client();

	public NetworkTests() {
		client.connect("127.0.0.1", server.Port);
	}

	public void Dispose() {
		client.stop();
		server.Dispose();
	}

	static void Until(Func<bool> condition) {
		Assert.True(SpinWait.SpinUntil(condition, 5000));
	}

	[Fact]
	public void StartComponentLoadsSettingsConnectsAndAnswersThePing() {
		using var game = new GameServer(7401);
		new GameObject("Listeners");
		var start = new GameObject("Client").AddComponent<ClientStart>();
		Host.RunFrame(0.1f);
		Assert.NotNull(game.WaitFor(103));
		Until(() => Env.GetClient().nclient.connected);
		UnityEngine.Object.Destroy(start.gameObject);
	}

	[Fact]
	public void PingFromTheServerIsAnsweredWithPongAndResetsTheCounter() {
		lock (client.nclient.mutex) {
			client.nclient.ping = 5;
		}
		Assert.NotNull(server.WaitFor(103));
		server.Send(new Msg(102));
		Assert.NotNull(server.WaitFor(103));
		Assert.Equal(0, client.nclient.ping);
		client.nclient.addMsg(Msg.PONG);
		Assert.NotNull(server.WaitFor(103));
	}

	[Fact]
	public void ConnectingAndDisconnectingShowOnTheClient() {
		Until(() => client.nclient.connected);
		server.Send(new Msg.Str(100, "server going down"));
		Until(() => !client.nclient.connected);
		Assert.Equal("server going down", client.nclient.disconnectReason);
	}

	[Fact]
	public void ClosedConnectionDisconnectsWithAReason() {
		Until(() => client.nclient.connected);
		server.Dispose();
		Until(() => !client.nclient.connected);
		Assert.NotNull(client.nclient.disconnectReason);
	}

	[Fact]
	public void LockedPointWaitsAndStoppedQueueTakesNoMoreWork() {
		var queue = new InstructionQueue("test");
		var point = new NClient(queue, new BasicState());
		lock (point.queue) {
			point.@lock();
		}
		point.addMsg(new Msg(101));
		Thread.Sleep(100);
		Assert.False(point.connected);
		queue.unlock(point);
		queue.wakeup();
		Until(() => point.connected);
		queue.stopAll();
		Thread.Sleep(50);
		point.addMsg(new Msg.Str(100, "late"));
		Thread.Sleep(100);
		Assert.True(point.connected);
	}

	[Fact]
	public void MessageNoStateTakesThrowsFromTheRoot() {
		var chain = new BasicState(new BasicState());
		Assert.Throws<IllegalMessageException>(() => chain.processMessage(client.nclient, new Msg(999)));
		client.nclient.ping = 3;
		chain.processMessage(client.nclient, new Msg(102));
		Assert.Equal(0, client.nclient.ping);
	}

	[Fact]
	public void CommandTextShowsThePointAndTheMessage() {
		Assert.Equal("NClient[127.0.0.1:" + server.Port + "] [CJoin id=326,gameId=1,pos=2]", new Cmd(client.nclient, new CJoin(326, 1, 2)).ToString());
	}
}
