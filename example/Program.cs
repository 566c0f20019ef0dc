/*
 * Runs a level by hand: starts the counter, then for three kills switches on an animal, counts a
 * kill and headshot and prints the counter, and finally reports cash and the level complete screen
 * after waiting.
 */
using UnityEngine;
using UnityEngine.UI;
using static EnemyCounterManager;

GameObject[] objects = { new(), new(), new(), new() };
var game = new GameManager { LevelComplete = objects[3] };
game.SendMessage("Awake");
var level = new EnemyCounterManager { CounterText = new Text(), InsAnimal = objects[..3], startindex = 1, totalEnemies = 3 };
level.SendMessage("Start");
Console.WriteLine(level.CounterText.text);
for (int i = 0; i < 3; i++)
{
    ActivateAnimal = true;
    level.SendMessage("Update");
    Counter++;
    HeadShotCounter++;
    level.EnemiesDeathCounter();
    Console.WriteLine(level.CounterText.text);
}
Thread.Sleep(7500);
Console.WriteLine($"Cash {GameManager.PLAYER_CASH}, saved {PlayerPrefs.GetInt("playerCash")}, level complete shown {objects[3].activeSelf}");
