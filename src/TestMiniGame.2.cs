/*
 * A minimal mini-game: the constructor forwards all three arguments to the base class, EnterGame
 * only runs the base behaviour, and the start and success hooks do nothing.
 */
using Resource;
using UnityEngine;
using UnityEngine.UI;

public class TestMiniGame : MiniGameBase
{
    public TestMiniGame(string gameName, string gameMessage, bool resource) : base(gameName, gameMessage, resource)
    {

    }

    public override void EnterGame()
    {
        base.EnterGame();
    }

    public override void GameStart()
    {
    }

    public override void GameSuccess()
    {
    }
}
