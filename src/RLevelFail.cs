/*
 * Runs the loss screen. Start clears the looping clip, plays the fail sound, shows the opponent's
 * flag for the active league from the stored 1-based team number, and requests an ad.
 * ButtonActions routes the menu, reward video, more-games and purchase buttons, while several
 * accepted names do nothing beyond the click sound.
 */
using UnityEngine;
using Prime31;

public class RLevelFail : MonoBehaviour
{
    public GameObject[] FlagsInternational;
    public GameObject[] FlagsIPL;

    void Start()
    {
        SoundController.Inst.LoadNullSound();
        SoundController.Inst.LoadLevelFailSound();


        if(StaticVariables.Inst.IsInternational)
        {
            // Shows the opponent's stored number rather than the player's, with team 1 mapping to
            // index 0.
            FlagsInternational[PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") - 1].gameObject.SetActive(true);
        }
        if(StaticVariables.Inst.IsIpl)
        {
            FlagsIPL[PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") - 1].gameObject.SetActive(true);
        }
        if (GirlGameConfigs.mee == true)
        {
            GirlGameConfigs.mee.showRotationAds(1, AdsPageType.lf, false);
        }
    }
    void Update()
    {

    }

    //button Actions
    public void ButtonActions(string ClickedButton)
    {
        if (ClickedButton == "Continue")
        {
            Application.LoadLevel("Menu");
        }
        if (ClickedButton == "FreeCoins")
        {

            if (GirlGameConfigs.mee == true)
            {
                // Requests a different reward type than the win screen's free-coins button.
                GirlGameConfigs.mee.showAnyRewardedVideo(GTARewardType.videoRewardCoins);
            }

           
        }
        if (ClickedButton == "DoubleCoins")
        {
        }
        if (ClickedButton == "Home")
        {
             Application.LoadLevel("Menu");
        }
        if (ClickedButton == "FShare")
        {

        }
        //normal share
        if (ClickedButton == "Share")
        {
        }
        if (ClickedButton == "Moregames")
        {
            NewUI.Instance.MoreGames();
        }
        if (ClickedButton == "CoinsPack")
        {
            Debug.Log("CoinsPack");
            // Starts an in-app purchase for the entry at index 4 of skus, the same one the win
            // screen uses.
            GoogleIAB.purchaseProduct(GirlGameConfigs.mee.skus[4]);
        }
        SoundController.Inst.LoadButtonSound();
    }
}
