using UnityEngine;
using Xunit;

public class MatchTests
{
    [Fact]
    public void TutorialTeachesBothShotsThenTheMenuMarksItDone()
    {
        using (Play play = new Play())
        {
            Assert.Contains("[shown] Tutorial1Obj[0]", play.Do("wait 3.6"));
            Assert.Contains("[shown] Tutorial1Obj[1]", play.Do("tap ButtonAction Tutorial1"));
            Assert.Contains("[shown] RightArrow", play.Do("tap ButtonAction Tutorial2"));
            string shown = play.Until(() => Play.Shown("Tutorial1Obj[2]"));
            Assert.Contains("Delivery: short pitch, out-swing", shown);
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal(1, PlayerPrefs.GetInt("ISBallinGoodRange"));

            shown = play.Do("tap RightButtonAction", "wait 0.1");
            Assert.Contains("[anim] RightHandBatsman: OffCut", shown);
            Assert.Contains("[anim] UmpireAnimator: UmpireSix", shown);
            Assert.Equal(1f, Time.timeScale);
            Assert.Contains("Delivery: short pitch, in-swing", play.Until(() => Play.Shown("Tutorial1Obj[3]")));

            shown = play.Do("tap LeftButtonAction", "wait 0.1");
            Assert.Contains("[anim] RightHandBatsman: PullShot", shown);
            Assert.Contains("[anim] UmpireAnimator: UmpireSix", shown);
            play.Until(() => Play.Shown("Tutorial1Obj[4]"));
            Assert.Contains("[scene] Menu", play.Do("tap ButtonAction GreatJob", "wait 0.1"));
            Assert.Equal(1, PlayerPrefs.GetInt("IsTutorialDone"));
        }
    }

    [Fact]
    public void BattingScoresTheShotAndTheOverEndsWithANewBowler()
    {
        using (Play play = Play.Match("HardGame"))
        {
            play.Do("tap StartTheMatch");
            play.NextBall();
            int striker = GameController.Inst.PresentStrikigbatsman;
            int bowler = GameController.Inst.whichbowler;
            string shown = play.Shot(3.5f);
            int runs = StaticVariables.Inst.NoofRunsScored;
            Assert.True(runs == 4 || runs == 6, "a good shot goes for four or six");
            Assert.Contains(runs == 4 ? "UmpireFour" : "UmpireSix", shown);
            Assert.Contains("[text] TimingText: good", shown);
            Assert.Contains("[shown] BatsmanTimming[2]", shown);
            Assert.Equal(runs, StaticVariables.Inst.NoOfRunsScorebyBatsman[striker]);
            Assert.Equal(1, StaticVariables.Inst.NoOfBallsFacedbyBatsman[striker]);
            Assert.Equal(runs, StaticVariables.Inst.NoOfOversRunsConceededByBowler[bowler]);
            Assert.Contains("[text] SelectedTeamScore: " + runs + "/0", shown);

            for (int ball = 2; ball <= 6; ball++) play.NextBall();
            play.Until(() =>
            {
                if (Play.Shown("SaveMeOBj")) play.Do("tap SaveMe");
                return Play.Shown("NextOverObj");
            });
            Assert.Equal(1, StaticVariables.Inst.NoOfOversBowledbyBowler[bowler]);
            int[] ends = GameController.Inst.PlayersStrikingpositions;
            shown = play.Do("tap ButtonActions NextOver");
            Assert.NotEqual(bowler, GameController.Inst.whichbowler);
            Assert.Equal(new[] { ends[1], ends[0] }, GameController.Inst.PlayersStrikingpositions);
            Assert.Contains("Pavilion2", shown);
            Assert.Contains("[text] Currentovers: 1.0", shown);

            Assert.Contains("[shown] PauseObj", play.Do("tap ButtonActions Pause"));
            Assert.Equal(0f, Time.timeScale);
            play.Do("tap ButtonActions PauseResume");
            Assert.Equal(1f, Time.timeScale);
            Assert.Contains("[scene] Menu", play.Do("tap ButtonActions Pause", "tap ButtonActions PauseHome"));
        }
    }

    [Fact]
    public void ShotTimingDecidesTheRuns()
    {
        using (Play play = Play.Match("HardGame", "1"))
        {
            play.Do("tap StartTheMatch");
            // metres to the stumps where the shot meets the ball, the timing label, the runs it may score
            foreach (var (metres, label, least, most) in new[] { (10f, 0, 0, 0), (6.5f, 1, 2, 4), (3.5f, 2, 4, 6), (1f, 3, 0, 0) })
            {
                play.NextBall();
                int before = StaticVariables.Inst.NoofRunsScored;
                play.Shot(metres);
                Assert.True(Play.Shown("BatsmanTimming[" + label + "]"));
                Assert.InRange(StaticVariables.Inst.NoofRunsScored - before, least, most);
            }
            play.NextBall();
            int scored = StaticVariables.Inst.NoofRunsScored;
            play.Shot(3.5f, true);
            Assert.False(Play.Shown("BatsmanTimming[2]"), "a shot on the other side misses");
            Assert.Equal(scored, StaticVariables.Inst.NoofRunsScored);
        }
    }

    [Fact]
    public void AGoodPullOnAShortInSwingerFliesForSix()
    {
        using (Play play = Play.Match("HardGame", "1"))
        {
            play.Do("tap StartTheMatch");
            play.NextBall();
            while (!BallController.Inst.isShortPitchDelivery || !BallController.Inst.isInSwingBall) play.NextBall();
            string shown = play.Shot(3.5f) + play.Do("wait 0.4");
            Assert.Contains("[anim] RightHandBatsman: PullShot", shown);
            Assert.Contains("[anim] UmpireAnimator: UmpireSix", shown);
            Assert.True(BallController.Inst.transform.position.y > 3, "the six flies high");
        }
    }

    [Fact]
    public void BatsmenStandRightOrLeftHandedAsTheirOwnTeamSays()
    {
        using (Play play = Play.Match("EasyGame", "1", "8"))
        {
            play.Do("tap StartTheMatch");
            play.Until(() => Play.Shown("SaveMeOBj"));
            play.Do("tap SaveMe");
            Assert.Equal(0, GameController.Inst.PlayersStrikingpositions[0]);
            Assert.True(Play.Shown("RightHandBatsman") && !Play.Shown("LeftHandbatsman"), "Sri Lanka's opener bats right-handed");
        }
    }

    [Fact]
    public void AnUnhitBallOfGoodOrFullLengthBowlsAndTheTenthWicketLoses()
    {
        using (Play play = Play.Match("EasyGame", "1"))
        {
            play.Do("tap StartTheMatch");
            string shown = play.Until(() => Play.Shown("SaveMeOBj"));
            Assert.False(BallController.Inst.isShortPitchDelivery);
            Assert.Contains("[sound] WicketSound", shown);
            Assert.Contains("[anim] UmpireAnimator: UmpireOut", shown);
            Assert.Contains("[shown] BowledWickets", shown);

            play.Do("tap SaveMe");
            Assert.Equal(0, StaticVariables.Inst.NoOfWicketsfall);
            Assert.True(Play.Shown("NormalWickets"));
            Assert.Contains("Delivery", play.NextBall());

            for (int wickets = 1; wickets <= 10; wickets++)
            {
                play.Until(() =>
                {
                    if (Play.Shown("NextOverObj")) play.Do("tap ButtonActions NextOver");
                    return Play.Shown("SaveMeOBj");
                });
                play.Do("tap SaveMeClose");
                Assert.Equal(wickets, StaticVariables.Inst.NoOfWicketsfall);
                Assert.True(Play.Shown("Bowledobj"));
                Assert.True(wickets == 10 || GameController.Inst.PlayersStrikingpositions[0] == wickets + 1, "the next batsman comes in");
                play.Do("tap ButtonActions BowledContinue");
            }
            Assert.True(Play.Shown("LoseObj"));
            Assert.Contains("[scene] LevelFail", play.Do("wait 3.1"));
        }
    }

    [Fact]
    public void AnUnhitShortPitchedBallPassesOverTheStumps()
    {
        using (Play play = Play.Match())
        {
            play.Do("tap StartTheMatch");
            while (!BallController.Inst.isShortPitchDelivery) play.NextBall();
            int balls = StaticVariables.Inst.NoOfBallsDone;
            string shown = play.NextBall();
            Assert.Contains("[log] Over the stumps: dot ball", shown);
            Assert.DoesNotContain("[sound] WicketSound", shown);
            Assert.Equal(0, StaticVariables.Inst.NoOfWicketsfall + StaticVariables.Inst.NoofRunsScored);
            Assert.Equal(balls + 1, StaticVariables.Inst.NoOfBallsDone);
        }
    }

    [Fact]
    public void SoundsPlayAndTheApplauseFadesOut()
    {
        using (Play play = Play.Match())
        {
            string shown = play.Do("tap StartTheMatch") + play.NextBall() + play.Shot(3.5f);
            Assert.Equal("InGameBgSound", SoundController.Inst.audioSources.clip.name);
            Assert.Contains("[sound] BowlerGrunt", shown);
            Assert.Contains("[sound] BatHitSound", shown);
            AudioSource applause = GameObject.Find("ApplaudSound(Clone)").GetComponent<AudioSource>();
            play.Do("wait 1");
            Assert.InRange(applause.volume, 0.7f, 0.9f);
            Assert.Contains("[destroyed] ApplaudSound(Clone)", play.Do("wait 4"));
            Assert.Null(GameObject.Find("ApplaudSound(Clone)"));
        }
    }
}
