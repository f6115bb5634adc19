// Stand-in for the Unity player: starts the first scene and reads commands from standard input.
using System;

public static class Program
{
    public static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        var player = new GamePlayer(Console.Out);
        player.Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (!player.Run(line)) break;
        }
    }
}
