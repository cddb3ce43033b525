/*
 * Runs the win screen. On Start it checks the IsPlayingTournament pref: a quick match (0) shows
 * the player's flag and credits 50 coins per over, while a tournament (1) credits a flat 1000. The
 * button handler changes scene, requests a rewarded video, opens an Android share intent, or
 * starts a purchase. FreeCoinsLC and DoubleCoins are public entry points that add more coins and
 * refresh the CoinsGained label. TempForpresentCoins, TempForFreeCoins and TournamentCoinsGained
 * carry the running on-screen totals between these calls.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;

public class RLevelCompleteManager : MonoBehaviour
{
    public GameObject[] FlagsInternational;
    public GameObject[] FlagsIPL;
    public Text CoinsGained;
    private static string subject = "Cricket Championship League 3D";
    private static string body = "https://play.google.com/store/apps/details?id=com.example.cricketgame";
    /// <summary>
    /// Assigned in Start, so it points at the most recently started instance.
    /// </summary>
    public static RLevelCompleteManager Inst;
    public int TempForFreeCoins;
    public int TempForpresentCoins;
    public int TournamentCoinsGained;
    public int temp2;


    void Start()
    {
        Inst = this;
        SoundController.Inst.LoadNullSound();
        SoundController.Inst.LoadLevelCompleteSound();
        // Only the values 0 and 1 credit anything on Start; any other stored value leaves the
        // label and coins untouched.
        if(PlayerPrefs.GetInt("IsPlayingTournament")==0)
        {
            if (StaticVariables.Inst.IsInternational)
            {
                // Stored team numbers are 1-based, so team 1 maps to index 0 of the flag array.
                FlagsInternational[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") - 1].gameObject.SetActive(true);
            }
            if (StaticVariables.Inst.IsIpl)
            {
                FlagsIPL[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") - 1].gameObject.SetActive(true);
            }
            CoinsGained.text = (StaticVariables.Inst.TotalOvers
                * 50).ToString();
            // For example, a 10-over match shows 500 and adds 500 to TotalCoins.
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + StaticVariables.Inst.TotalOvers * 50);
        }
        if(PlayerPrefs.GetInt("IsPlayingTournament")==1)
        {
            CoinsGained.text = (1000).ToString();
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 1000);
            TournamentCoinsGained = 1000;
        }

        // Ads are requested only when GirlGameConfigs.mee tests true.
        if (GirlGameConfigs.mee == true)
        {
            GirlGameConfigs.mee.showRotationAds(1, AdsPageType.lc, false);
        }
        TempForFreeCoins = 0;
        // Keeps the base quick-match payout for FreeCoinsLC and DoubleCoins, and is set even in
        // tournament mode, where DoubleCoins does not read it.
        TempForpresentCoins = StaticVariables.Inst.TotalOvers * 50;
    }
    void Update()
    { 
    }


    /// <summary>
    /// Each call adds 500 to the stored coins and to TempForFreeCoins, so calls accumulate; after
    /// two calls, a 10-over win shows 500 + 1000 = 1500.
    /// </summary>
    public void FreeCoinsLC()
    {
        if(PlayerPrefs.GetInt("IsPlayingTournament")==0)
        {

            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 500);
            TempForFreeCoins = TempForFreeCoins + 500;
            TempForpresentCoins = (StaticVariables.Inst.TotalOvers * 50) + TempForFreeCoins;
            CoinsGained.text = ((StaticVariables.Inst.TotalOvers * 50) + TempForFreeCoins).ToString();
            
            GirlGameConfigs.jarToast("Coins added.... 500");
        }
        if(PlayerPrefs.GetInt("IsPlayingTournament")==1)
        {
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 500);
            CoinsGained.text = (TournamentCoinsGained + 500).ToString();
            TournamentCoinsGained = TournamentCoinsGained + 500;
            GirlGameConfigs.jarToast("Coins added.... 500");
        }
    }



    /// <summary>
    /// In a quick match it adds TempForpresentCoins once more and shows twice that amount, so 1500
    /// becomes 3000; in a tournament it adds a flat 1000 on top of TournamentCoinsGained.
    /// </summary>
    public void DoubleCoins()
    {
        if(PlayerPrefs.GetInt("IsPlayingTournament")==0)
        {
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + TempForpresentCoins);
            CoinsGained.text = (TempForpresentCoins * 2).ToString();
        }
        if(PlayerPrefs.GetInt("IsPlayingTournament")==1)
        {
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 1000);
            CoinsGained.text = (TournamentCoinsGained + 1000).ToString();
            TournamentCoinsGained = TournamentCoinsGained + 1000;
        }
    }

    //button action
    public void ButtonActions(string ClickedButton) 
    {
        if (ClickedButton == "Continue")
        {
            Application.LoadLevel("Menu");
        }
        if (ClickedButton == "FreeCoins")
        {
            // This only requests the video with a reward type; no coins are added in this method.
            if (GirlGameConfigs.mee == true)
            {
                GirlGameConfigs.mee.showAnyRewardedVideo(GTARewardType.freecoinsLC);
            }
        }
        if (ClickedButton == "DoubleCoins")
        {
            if (GirlGameConfigs.mee == true)
            {
                GirlGameConfigs.mee.showAnyRewardedVideo(GTARewardType.x2coins);
            }
        }
        if (ClickedButton == "Home")
        {
            Application.LoadLevel("Menu");
        }
        //share facebook
        if (ClickedButton == "FShare")
        {
            // Builds a plain-text ACTION_SEND intent limited to one app package, adds the subject
            // and body, and starts it from Unity's current activity, which relies on the Android
            // Java bridge.
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            intentObject.Call<AndroidJavaObject>("setPackage", "com.facebook.katana");
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("startActivity", intentObject);

        }
        //normal share
        if (ClickedButton == "Share")
        {
            // This is the same intent without setPackage, so Android offers the user a choice of
            // target app.
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("startActivity", intentObject);
        }
        if (ClickedButton == "CoinsPack")
        {
            Debug.Log("CoinsPack");
            // Starts an in-app purchase for the entry at index 4 of skus.
            GoogleIAB.purchaseProduct(GirlGameConfigs.mee.skus[4]);
         }


        // The click sound still runs after a scene load is requested in the same call.
        SoundController.Inst.LoadButtonSound();
    }
}
