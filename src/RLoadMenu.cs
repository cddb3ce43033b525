/*
 * Splash-scene startup that seeds prefs, switches sound on and gives a first-time player 1000
 * coins. After 3.5 seconds it loads the tutorial gameplay scene if IsTutorialDone is 0, or the
 * menu if it is above 0; RMenuManager later sets that key to 1.
 */
using UnityEngine;

public class RLoadMenu : MonoBehaviour
{
    void Start()
    {
        if(!PlayerPrefs.HasKey("IsTutorialDone"))
        {
            PlayerPrefs.SetInt("IsTutorialDone", 0);
        }
        if(PlayerPrefs.GetInt("IsTutorialDone")==0)
        {
            // Invoke uses the method name as a string, so LoadTutoial must keep this exact
            // spelling.
            Invoke("LoadTutoial", 3.5f);
        }
        if(PlayerPrefs.GetInt("IsTutorialDone")>0)
        {
            Invoke("LoadMenuScene", 3.5f);
        }
        // Sound is switched on at every launch, whatever value the settings screen saved before.
        PlayerPrefs.SetInt("SoundBool", 1);
        if (!PlayerPrefs.HasKey("TotalCoins"))
        {
            // Only a missing key gets the starting balance, so an existing balance of 0 is kept.
            PlayerPrefs.SetInt("TotalCoins", 1000);
        }
    }
    void Update()
    {

    }
    public void LoadTutoial()
    {
        Application.LoadLevel("GamePlayDay");
    }
    public void LoadMenuScene()
    {
        Application.LoadLevel("Menu");
    }
}
