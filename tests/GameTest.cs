using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// A new start of the game with its own data folder, driven by command lines as a user types them.
public abstract class GameTest : IDisposable
{
    protected readonly string DataPath = Directory.CreateTempSubdirectory("game").FullName;
    protected Game Game;

    protected GameTest()
    {
        Game = new Game(DataPath);
    }

    protected string Run(params string[] lines) => string.Concat(lines.Select(Game.Run));

    protected string Show() => Game.Run("show");

    protected static T One<T>(string name) where T : Component => Game.Find<T>(name);

    // Stops the spawner and removes the enemies, for jobs that take longer than the player would live.
    protected static void NoEnemies()
    {
        One<SpawnEnemies>("Spawner").gameObject.SetActive(false);
        foreach (EnemyHealth enemy in Game.Active<EnemyHealth>())
            UnityEngine.Object.Destroy(enemy.gameObject);
        Game.Step();
    }

    public void Dispose()
    {
        Directory.Delete(DataPath, true);
        Assert.Empty(Engine.Errors);
    }
}
