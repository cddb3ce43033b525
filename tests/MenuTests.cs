using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void FirstStartLoadsTheTutorialAndLaterStartsTheMenu()
    {
        using (Play play = new Play())
        {
            string shown = play.Do("wait 2.6");
            Assert.Contains("loadingTxt: Loading..\n[text] loadingTxt: Loading...\n[text] loadingTxt: Loading.\n[text] loadingTxt: Loading..\n", shown);
            Assert.Equal(1000, PlayerPrefs.GetInt("TotalCoins"));
            Assert.Equal(0, PlayerPrefs.GetInt("IsTutorialDone"));
            Assert.Equal(1, PlayerPrefs.GetInt("SoundBool"));
            Assert.DoesNotContain("[scene]", shown);
            Assert.Contains("[scene] GamePlayDay", play.Do("wait 1"));
        }
        using (Play play = new Play("IsTutorialDone=1\nTotalCoins=1500"))
        {
            string shown = play.Do("wait 3.6");
            Assert.Contains("[scene] Menu", shown);
            Assert.Contains("[text] TotalCoins: 1500", shown);
        }
    }

    [Fact]
    public void MenuOpensTheQuickMatchOfEachLeagueAndTheTournamentForCoins()
    {
        using (Play play = Play.Menu())
        {
            Assert.Contains("[scene] QuickMatchSetUp", play.Do("tap ButtonActions IPLQuickMatch"));
            Assert.True(StaticVariables.Inst.IsIpl && !StaticVariables.Inst.IsInternational);
            play.Do("wait 0.1", "tap ButtonActions Back", "wait 0.1");
            Assert.Contains("[scene] QuickMatchSetUp", play.Do("tap ButtonActions InternationalQuickMatch"));
            Assert.True(StaticVariables.Inst.IsInternational && !StaticVariables.Inst.IsIpl);
            play.Do("wait 0.1", "tap ButtonActions Back", "wait 0.1");

            Assert.Contains("[shown] DouyouWantToContinueObjIPL", play.Do("tap ButtonActions IPLTournament"));
            Assert.Contains("[hidden] DouyouWantToContinueObjIPL", play.Do("tap ButtonActions NO"));
            Assert.Contains("[billing] purchase refused, unpaid: cricket.noads", play.Do("tap ButtonActions NoAds"));
            Assert.Contains("rewarded video watched: videoRewardCoins", play.Do("tap ButtonActions FreeCoins"));
            Assert.Equal(1000, PlayerPrefs.GetInt("TotalCoins"));
            Assert.Contains("[scene] TournmentScene", play.Do("tap ButtonActions IPLTournament", "tap ButtonActions IPLYes"));
            Assert.Equal(0, PlayerPrefs.GetInt("TotalCoins"));
            Assert.Equal(1, PlayerPrefs.GetInt("IsPlayingTournament"));
            Assert.True(StaticVariables.Inst.IsIpl);
        }
    }

    [Fact]
    public void SettingsSwitchTheSoundAndKeepIt()
    {
        using (Play play = Play.Menu())
        {
            play.Do("tap ButtonActions Settings", "wait 0.1");
            string off = play.Do("tap ButtonActions On");
            Assert.Contains("[hidden] SoundOnObj\n[shown] SoundOffObj", off);
            Assert.Contains("[sound] ButtonSound (muted)", off);
            Assert.Equal(0f, AudioListener.volume);
            Assert.Equal(0, PlayerPrefs.GetInt("SoundBool"));
            string on = play.Do("tap ButtonActions Off");
            Assert.Contains("[shown] SoundOnObj\n[hidden] SoundOffObj", on);
            Assert.Contains("[sound] ButtonSound\n", on);
            Assert.Equal(1f, AudioListener.volume);
            Assert.Contains("[scene] Menu", play.Do("tap ButtonActions Back"));
        }
    }

    [Fact]
    public void QuickMatchSetUpKeepsTeamsOversAndLevelForTheMatch()
    {
        using (Play play = Play.Menu())
        {
            play.Do("tap ButtonActions IPLQuickMatch", "wait 0.5");
            Assert.Contains("[shown] OpponentLockedImages1[2]", play.Do("scroll OurTeamIPL 3", "scroll OpponentTeamIPL 6"));
            Assert.Contains("[text] TotalOversText: 12", play.Do("slide OversSlider 0.6"));
            Assert.Contains("[shown] GameModeSelectedButtons[2]", play.Do("tap HardGame"));
            Assert.True(StaticVariables.Inst.ISHard && !StaticVariables.Inst.IsMedium && !StaticVariables.Inst.IsEasy);
            Assert.Contains("[scene] Loading", play.Do("tap ButtonActions Continue"));
            Assert.Equal(3, PlayerPrefs.GetInt("QuickMatchOurSelectedTeam"));
            Assert.Equal(6, PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam"));
            Assert.Equal(12, StaticVariables.Inst.TotalOvers);
            string shown = play.Do("wait 3.6");
            Assert.Contains("[text] InGameTeamName: Bangalore", shown);
            Assert.Contains("[text] ScoreBoardOpponentTeamName: Delhi", shown);
            Assert.Contains("[text] TotalOvers: (12)", shown);
        }
    }

    [Fact]
    public void HarmlessMistakesAreCaught()
    {
        using (Play play = Play.Menu())
        {
            play.Do("tap ButtonActions InternationalQuickMatch", "wait 0.5", "scroll OurTeamObj 5");
            Assert.Contains("[hidden] ContinueBtn", play.Do("scroll OpponentTeamObj 5"));
            Assert.Contains("[shown] ContinueBtn", play.Do("scroll OpponentTeamObj 6"));
        }
        using (Play play = Play.Menu("TotalCoins=999"))
        {
            Assert.Contains("[scene] Store", play.Do("tap ButtonActions InternationalTournament", "tap ButtonActions InttournmentYes"));
            Assert.Equal(999, PlayerPrefs.GetInt("TotalCoins"));
        }
    }

    [Theory]
    [InlineData("EasyGame", 4, 6, 2, 5)]
    [InlineData("MediumGame", 7, 9, 2, 6)]
    [InlineData("HardGame", 12, 14, 2, 9)]
    public void TargetFollowsTheLevelAndOvers(string level, int leastRate, int mostRate, int leastExtra, int mostExtra)
    {
        using (Play play = Play.Match(level, "0.4"))
        {
            int target = StaticVariables.Inst.TargetRuns;
            Assert.InRange(target, 8 * leastRate + leastExtra, 8 * mostRate + mostExtra);
            Assert.Equal("Target : " + target, GameObject.Find("TargetText").GetComponent<Text>().text);
        }
    }
}
