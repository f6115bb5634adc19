using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's scene is one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A started scene driven by the player's commands; what they printed is kept.</summary>
public class Session
{
    readonly StringWriter _output = new StringWriter();
    public readonly GamePlayer Player;

    public Session()
    {
        PlayerPrefs.DeleteAll();
        Player = new GamePlayer(_output);
        Player.Start();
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
}
