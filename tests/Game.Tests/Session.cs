using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's scene is one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A started scene driven by the player's commands; what they printed is kept. With a server, the game's
/// requests go to a game-server stand-in of its own (stopped on Dispose); without, they fail as offline.</summary>
public class Session : IDisposable
{
    readonly StringWriter _output = new StringWriter();
    readonly Process _server;
    public readonly GamePlayer Player;

    public Session(bool server = false)
    {
        string url = null;
        if (server)
        {
            _server = Process.Start(new ProcessStartInfo("dotnet", "\"" + ServerDll() + "\" 0") { RedirectStandardOutput = true });
            url = _server.StandardOutput.ReadLine()?.Substring("listening on ".Length) ?? throw new InvalidOperationException("the game server did not start");
        }
        Environment.SetEnvironmentVariable("GAME_SERVER", url);
        PlayerPrefs.DeleteAll();
        Player = new GamePlayer(_output);
        Player.Start();
    }

    /// <summary>The server stand-in as built for these tests: bin/&lt;configuration&gt;/&lt;framework&gt; of stubs/GameServer.</summary>
    static string ServerDll()
    {
        var bin = new DirectoryInfo(AppContext.BaseDirectory);
        var root = bin;
        while (!Directory.Exists(Path.Combine(root.FullName, "stubs", "GameServer"))) root = root.Parent ?? throw new DirectoryNotFoundException("stubs/GameServer");
        return Path.Combine(root.FullName, "stubs", "GameServer", "bin", bin.Parent.Name, bin.Name, "GameServer.dll");
    }

    /// <summary>Runs the commands and returns what they printed.</summary>
    public string Run(params string[] lines)
    {
        var sb = _output.GetStringBuilder();
        int start = sb.Length;
        foreach (var line in lines) Player.Run(line);
        return sb.ToString(start, sb.Length - start);
    }

    public T Get<T>(string path) => Player.Obj(path).GetComponent<T>();

    public void Dispose()
    {
        if (_server == null || _server.HasExited) return;
        _server.Kill();
        _server.WaitForExit();
    }
}

/// <summary>Stands in for the hot-update window of a path: keeps the messages it gets.</summary>
public class Recorder : Window
{
    public static readonly List<(UIMsgID, object)> Got = new List<(UIMsgID, object)>();
    public override bool OnMessage(UIMsgID msgID, object p1 = null, object p2 = null, object p3 = null) { Got.Add((msgID, p1)); return true; }
}
