/*
 * Checks the enemy counter's start, its per-frame animal activation and its kill payouts, with
 * 1000 cash saved and loaded into GameManager before each test. The counters are static, so every
 * test sets and reads them directly, and delayed results are awaited with real sleeps.
 */
using UnityEngine;
using UnityEngine.UI;
using static EnemyCounterManager;
using Xunit;

public class LevelTests
{
    readonly GameObject[] objects = { new(), new(), new(), new() };
    readonly GameManager game;
    readonly EnemyCounterManager level;

    public LevelTests()
    {
        PlayerPrefs.SetInt("playerCash", 1000);
        game = new GameManager { LevelComplete = objects[3] };
        game.SendMessage("Awake");
        // Set to nonzero and true here so that the first test can see Start reset them.
        Counter = HeadShotCounter = 2;
        ActivateAnimal = true;
        level = new EnemyCounterManager { CounterText = new Text(), InsAnimal = objects[..3], startindex = 1, totalEnemies = 3 };
        level.SendMessage("Start");
    }

    void Kill(int counter)
    {
        Counter = counter;
        HeadShotCounter = 3;
        level.EnemiesDeathCounter();
    }

    [Fact]
    public void StartResetsAndSwitchesOnFirstAnimals()
    {
        Assert.Equal((true, false, false), (objects[0].activeSelf, objects[1].activeSelf, objects[2].activeSelf));
        Assert.Equal((0, 0, false), (Counter, HeadShotCounter, ActivateAnimal));
        // xUnit builds a fresh instance for each test, and the stub lookup returns the newest
        // GameManager, which is this test's.
        Assert.Same(game, level.mGameManager);
        Assert.Equal("0 / 3", level.CounterText.text);
    }

    [Fact]
    public void UpdateSwitchesOnOneAnimalPerFrame()
    {
        ActivateAnimal = true;
        // Two sets before any Update, then two Updates, must still leave the third animal off.
        ActivateAnimal = true;
        level.SendMessage("Update");
        level.SendMessage("Update");
        Assert.False(objects[2].activeSelf);
        for (int i = 0; i < 3; i++)
        {
            ActivateAnimal = true;
            level.SendMessage("Update");
        }
        Assert.True(objects[2].activeSelf);
    }

    [Fact]
    public void KillBeforeLastShowsCountAndPaysNothing()
    {
        Kill(1);
        Assert.Equal("1 / 3", level.CounterText.text);
        Thread.Sleep(1500);
        Assert.Equal(1000, GameManager.PLAYER_CASH);
    }

    [Fact]
    public void LastEnemyPaysHeadShotsThenCompletesLevel()
    {
        Kill(3);
        Thread.Sleep(1500);
        // Starting cash of 1000 must end at 2500 both in memory and in the saved value after the
        // delay.
        Assert.Equal((2500, 2500), (GameManager.PLAYER_CASH, PlayerPrefs.GetInt("playerCash")));
        Assert.False(objects[3].activeSelf);
        Thread.Sleep(6000);
        Assert.True(objects[3].activeSelf);
    }
}
