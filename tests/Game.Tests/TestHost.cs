using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts each test on a fresh engine with an empty data folder, and keeps the log.
public abstract class TestHost : IDisposable
{
	protected readonly List<string> log = new List<string>();
	protected readonly string dataFolder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

	protected TestHost()
	{
		Environment.SetEnvironmentVariable("GAME_DATA", dataFolder);
		Host.Reset();
		Host.Log = log.Add;
	}

	// The game server's stand-in on a free loopback port, with the engine's WWW pointed at it.
	internal static GameServer.Server StartServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Environment.SetEnvironmentVariable("GAME_SERVER", "http://127.0.0.1:" + port + "/");
		return new GameServer.Server(port).Start();
	}

	public virtual void Dispose()
	{
		Network.Disconnect();
		Host.Reset();
		Host.Log = Console.WriteLine;
		try { Directory.Delete(dataFolder, true); } catch (IOException) { }
	}
}
