// Stand-in for the ad service (GirlGameConfigs, NewUI): interstitials and the more-games page are printed;
// a rewarded video ends at once and its reward goes to the game's own handler for it.
using System;
using UnityEngine;

public enum AdsPageType { menu, BlankPage, ingame, prelf, lf, lc }

public enum GTARewardType { videoRewardCoins, freecoinsLC, x2coins, fullhealthresume }

public class GirlGameConfigs : MonoBehaviour
{
    public static GirlGameConfigs mee;
    public string[] skus = { "cricket.noads", "cricket.coins.small", "cricket.coins.medium", "cricket.coins.large", "cricket.coins.pack" };

    void Awake()
    {
        mee = this;
        DontDestroyOnLoad(gameObject);
    }

    public void showRotationAds(int count, AdsPageType page, bool force = false)
    {
        Console.WriteLine("[ad] interstitial: " + page);
    }

    public void showAnyRewardedVideo(GTARewardType reward)
    {
        Console.WriteLine("[ad] rewarded video watched: " + reward);
        if (reward == GTARewardType.freecoinsLC) RLevelCompleteManager.Inst.FreeCoinsLC();
        else if (reward == GTARewardType.x2coins) RLevelCompleteManager.Inst.DoubleCoins();
        else if (reward == GTARewardType.fullhealthresume) GameController.Inst.SavePlayer();
        else Console.WriteLine("[ad] the game has no handler for " + reward + ": nothing granted");
    }

    public static void jarToast(string message)
    {
        Console.WriteLine("[toast] " + message);
    }
}

public class NewUI
{
    public static NewUI Instance = new NewUI();

    public void MoreGames()
    {
        Console.WriteLine("[ad] more games page");
    }
}
