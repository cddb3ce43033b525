/*
 * Main-menu controller. Start clears the tournament prefs, hides both tournament confirm dialogs,
 * marks the tutorial done and calls StaticVariables.Inst.ResetAll, and Update copies TotalCoins
 * into its label every frame. ButtonActions requests an ad, then tests the clicked name against
 * each action in turn. Quick-match buttons set the league flags read by the setup and result
 * screens, tournament buttons open a confirm dialog, and the Yes buttons charge 1000 coins before
 * loading the tournament scene.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;

public class RMenuManager : MonoBehaviour
{


    public GameObject DouyouWantToContinueObjInternational;
    public GameObject DouyouWantToContinueObjIPL;
    public Text TotalCoins;

    public string LeaderBoardID = "YOUR_LEADERBOARD_ID";
    public string ACH_1 = "YOUR_ACHIEVEMENT_ID_1";
    public string ACH_2 = "YOUR_ACHIEVEMENT_ID_2";
    public string ACH_3 = "YOUR_ACHIEVEMENT_ID_3";
    public string ACH_4 = "YOUR_ACHIEVEMENT_ID_4";
    public string ACH_5 = "YOUR_ACHIEVEMENT_ID_5";


    void Start()
    {
        SoundController.Inst.LoadMenuSound();
        // Writing 0 here makes the result screens treat the next match as a quick match unless a
        // tournament is entered.
        PlayerPrefs.SetInt("IsPlayingTournament", 0);
        PlayerPrefs.SetInt("TotalMatchesPlayedInTournament", 0);
        PlayerPrefs.SetInt("IsSelectedTournmentTeam", 0);
        DouyouWantToContinueObjInternational.gameObject.SetActive(false);
        DouyouWantToContinueObjIPL.gameObject.SetActive(false);

        PlayerPrefs.SetInt("IsTutorialDone", 1);

        StaticVariables.Inst.ResetAll();

        if (GirlGameConfigs.mee == true) 
        {
            GirlGameConfigs.mee.showRotationAds(1, AdsPageType.menu, false);
        }
    }
    void Update()
    {
        TotalCoins.text = PlayerPrefs.GetInt("TotalCoins").ToString();
    }


    //button action
    public void ButtonActions(string ClickedButton)
    {
        // The ad request runs for every button, before the name is matched.
        if (GirlGameConfigs.mee == true)
        {
            GirlGameConfigs.mee.showRotationAds(1, AdsPageType.BlankPage, false);
        }
        if (ClickedButton == "InternationalQuickMatch")
        {
            Debug.Log("InternationalQuickMatch");
            // The two league flags are always set as a pair, because the setup and result screens
            // test each one in a separate if and would run both branches if both were true.
            StaticVariables.Inst.IsInternational = true;
            StaticVariables.Inst.IsIpl = false;
            Application.LoadLevel("QuickMatchSetUp");
         }
        if (ClickedButton =="InternationalTournament")
        {
            Debug.Log("InternationalTournament");
            DouyouWantToContinueObjInternational.gameObject.SetActive(true);
        }
        if (ClickedButton == "IPLQuickMatch")
        {
            PlayerPrefs.SetInt("IsTutorialDone", 1);
            Debug.Log("IPLQuickMatch");
            StaticVariables.Inst.IsInternational = false;
            StaticVariables.Inst.IsIpl = true;
            Application.LoadLevel("QuickMatchSetUp");
        }
        if (ClickedButton =="IPLTournament")
        {
            Debug.Log("IPLTournament");
            DouyouWantToContinueObjIPL.gameObject.SetActive(true);
            }
        if (ClickedButton =="IPLTournament")
        {
            Debug.Log("IPLTournament");
        }
        if (ClickedButton =="Settings")
        {
            Debug.Log("Settings");
            Application.LoadLevel("Settings");
        }
        if (ClickedButton == "NoAds")
        {
            Debug.Log("NoAds");
            // Starts an in-app purchase for the first entry of skus.
            GoogleIAB.purchaseProduct(GirlGameConfigs.mee.skus[0]);
        }
        if (ClickedButton == "Leaderboard")
        {
            Debug.Log("Leaderboard");
        }
        if (ClickedButton == "Achievement")
        {
            Debug.Log("Achievement");
        }
        if (ClickedButton == "Store")
        {
            Debug.Log("Store");
            Application.LoadLevel("Store");
        }
        if (ClickedButton == "Moregames")
        {
            Debug.Log("Moregames");
            NewUI.Instance.MoreGames();
        }
        if (ClickedButton == "Moregames")
        {
            Debug.Log("Moregames");
            NewUI.Instance.MoreGames();
        }
        if (ClickedButton == "InttournmentYes")
        {
            // For example, a player with 1500 coins pays 1000, keeps 500 and enters the
            // tournament, while one with 999 is sent to the Store with nothing charged.
            if (PlayerPrefs.GetInt("TotalCoins") >= 1000)
            {
                PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - 1000);
                StaticVariables.Inst.IsInternational = true;
                StaticVariables.Inst.IsIpl = false;
                // A value of 1 switches the win screen to the flat 1000 payout.
                PlayerPrefs.SetInt("IsPlayingTournament", 1);
                PlayerPrefs.SetInt("TotalMatchesPlayedInTournament", 0);
                Application.LoadLevel("TournmentScene");
            }
            else if (PlayerPrefs.GetInt("TotalCoins") < 1000)
            {
                Application.LoadLevel("Store");
            }
        }
        if (ClickedButton == "IPLYes") 
        {
            if (PlayerPrefs.GetInt("TotalCoins") >= 1000)
            {
                PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - 1000);
                StaticVariables.Inst.IsInternational = false;
                StaticVariables.Inst.IsIpl = true;
                PlayerPrefs.SetInt("IsPlayingTournament", 1);
                PlayerPrefs.SetInt("TotalMatchesPlayedInTournament", 0);
                Application.LoadLevel("TournmentScene");
            }
            else if (PlayerPrefs.GetInt("TotalCoins") < 1000)
            {
                Application.LoadLevel("Store");
            }
        }
        if (ClickedButton == "NO")
        {
            // Both dialogs are hidden, whichever one was opened.
            DouyouWantToContinueObjInternational.gameObject.SetActive(false);
            DouyouWantToContinueObjIPL.gameObject.SetActive(false);
        }
        if (ClickedButton == "FreeCoins")
        {
            Debug.Log("FreeCoins");
            if (GirlGameConfigs.mee == true)
            {
                GirlGameConfigs.mee.showAnyRewardedVideo(GTARewardType.videoRewardCoins);
            }

        }
        if (ClickedButton == "CoinsPack")
        {
            Debug.Log("CoinsPack");
            GoogleIAB.purchaseProduct(GirlGameConfigs.mee.skus[4]);
        }
        SoundController.Inst.LoadButtonSound();
    }


   
}
