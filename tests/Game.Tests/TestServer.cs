using System;
using System.Diagnostics;
using System.IO;

/// <summary>The game-server stand-in, started once per test run on a free port; GAME_SERVER points at it.</summary>
static class TestServer
{
    static string _url;

    public static void Use()
    {
        if (_url == null)
        {
            string bin = AppContext.BaseDirectory;
            string config = new DirectoryInfo(bin).Parent.Name;
            string dll = Path.Combine(bin, "../../../../../stubs/GameServer/bin", config, "net10.0/GameServer.dll");
            var server = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.GetFullPath(dll) + "\" 0") { RedirectStandardOutput = true });
            AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
            _url = server.StandardOutput.ReadLine().Substring("listening on ".Length);
        }
        Environment.SetEnvironmentVariable("GAME_SERVER", _url);
    }
}
