using UnityEngine;

/// <summary>
/// Holds the player's cash and the level complete screen, assigned in the Inspector.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static int PLAYER_CASH;
    public GameObject LevelComplete;

    void Awake()
    {
        PLAYER_CASH = PlayerPrefs.GetInt("playerCash");
    }

    public void levelComplete()
    {
        LevelComplete.SetActive(true);
    }
}
