/*
 * Ends a match: showing the win or lose object loads LevelComplete or LevelFail 3 seconds later.
 * In a tournament, each win adds one to TotalMatchesPlayedInTournament. While that count stays
 * below 3 the game returns to TournmentScene, so the third win (count 3) reaches LevelComplete. A
 * loss leaves the count unchanged.
 */
using UnityEngine;

public class PreandPostGameManager : MonoBehaviour
{
    public static PreandPostGameManager Inst;

    public GameObject WinObj;
    public GameObject LoseObj;

    void Awake()
    {
        Inst = this;
    }

    public void MakeWinObjTrue()
    {
        WinObj.gameObject.SetActive(true);
        SoundController.Inst.LoadGameWinIngameSound();
        Invoke("LoadLevelComplete", 3f);
    }

    public void MakeLoseObjTrue()
    {
        LoseObj.gameObject.SetActive(true);
        Invoke("LoadLevelFail", 3f);
    }

    void LoadLevelComplete()
    {
        if (PlayerPrefs.GetInt("IsPlayingTournament") == 1)
        {
            PlayerPrefs.SetInt("TotalMatchesPlayedInTournament", PlayerPrefs.GetInt("TotalMatchesPlayedInTournament") + 1);
            if (PlayerPrefs.GetInt("TotalMatchesPlayedInTournament") < 3)
            {
                Application.LoadLevel("TournmentScene");
                return;
            }
        }
        Application.LoadLevel("LevelComplete");
    }

    void LoadLevelFail()
    {
        Application.LoadLevel("LevelFail");
    }
}
