/*
 * Tracks kills against totalEnemies, shows them as "Counter / totalEnemies" and switches on
 * animals from InsAnimal: the first startindex at Start, then one more whenever ActivateAnimal is
 * set true, which Update consumes once and clears. Counter and HeadShotCounter are static and
 * reset in Start. Reaching the total pays headshot cash after one second and completes the level
 * after seven.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class EnemyCounterManager : MonoBehaviour
{
    public int totalEnemies;
    public Text CounterText;
    public GameManager mGameManager;
    public static int Counter = 0;
    public static int HeadShotCounter;
    public GameObject[] InsAnimal;
    int animalcounter;
    public int startindex;
    public static bool ActivateAnimal;
    void Start()
    {
        ActivateAnimal = false;
        for (int i = 0; i < startindex; i++)
        {
            animalcounter++;
            InsAnimal[i].SetActive(true);
        }
        Counter = 0;
        HeadShotCounter = 0;
        mGameManager = GameObject.FindObjectOfType<GameManager>();
        CounterText.text = Counter + " / " + totalEnemies;
    }

    void Update()
    {
        if (ActivateAnimal)
        {
            ActivateAnimal = false;
            AnimalActivator();
        }
    }

    public void AnimalActivator()
    {
        // Past the array's end nothing activates, but animalcounter still grows, so extra requests
        // are ignored.
        if (animalcounter <= InsAnimal.Length - 1)
        {
            InsAnimal[animalcounter].SetActive(true);
        }
        animalcounter++;
    }

    public void EnemiesDeathCounter()
    {
        CounterText.text = Counter + " / " + totalEnemies;
        if (Counter == totalEnemies)
        {
            // Invoke finds these methods by name string, so renaming them silently stops both
            // calls.
            Invoke("HeadShotCashEarned", 1.0f);
            Invoke("levelComplete", 7f);
        }
    }
    public void levelComplete()
    {
        mGameManager.levelComplete();
    }
    public void HeadShotCashEarned()
    {
        // Each headshot adds 500; three headshots add 1500, saved under "playerCash".
        GameManager.PLAYER_CASH = GameManager.PLAYER_CASH + HeadShotCounter * 500;
        PlayerPrefs.SetInt("playerCash", GameManager.PLAYER_CASH);
    }
}
