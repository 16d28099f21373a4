// The host's part of a start: the game server stand-in, the scene objects the engine would load,
// and a few seconds of frames.
using System;
using System.Diagnostics;
using com.selmeren.client;
using GameServerStandIn;
using UnityEngine;

Trace.Listeners.Add(new ConsoleTraceListener());
Env.LoadSettings();
using var server = new GameServer(int.Parse(Env.GetString("GAME_SERVER_PORT")));
Console.WriteLine("[host] game server stand-in on 127.0.0.1:" + server.Port);

new GameObject("Listeners");
var start = new GameObject("Client").AddComponent<ClientStart>();

for (int frame = 0; frame < 120; frame++) {
	Host.RunFrame(1f / 30);
	System.Threading.Thread.Sleep(1000 / 30);
}
var client = Env.GetClient();
Console.WriteLine("[host] connected: " + client.nclient.connected + ", pong received by the server: " + (server.WaitFor(103, 1000) != null));
UnityEngine.Object.Destroy(start.gameObject);
