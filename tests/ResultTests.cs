/*
 * Plays the example through the Play harness and checks the result screens, saved prefs and coin
 * totals when a match ends. The tournament test reads the bracket from the printed image lines. It
 * wins three hard ten-over matches and checks that each round's slots come from the previous
 * round's winners. The other tests cover a tournament loss, a quick-match win and its coin
 * buttons, and a quick match lost by never playing a shot.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ResultTests
{
    // The team numbers (1 to 8) that the bracket's slots show, in the order the screen printed them.
    static int[] Drawn(string shown, string round)
    {
        // Matches lines such as "[image] Round1...: AllFlags[2]". The single captured digit is a
        // zero-based flag index, so adding one gives the team number: AllFlags[2] becomes team 3.
        return Regex.Matches(shown, @"\[image\] " + round + @"\w*: AllFlags\[(\d)\]").Select(m => int.Parse(m.Groups[1].Value) + 1).ToArray();
    }

    [Fact]
    public void TournamentDrawsRoundsFromTheWinnersAndTheFinalPaysThousand()
    {
        using (Play play = Play.Menu("TotalCoins=1200"))
        {
            play.Do("tap ButtonActions InternationalTournament", "tap ButtonActions InttournmentYes", "wait 0.1");
            string shown = play.Do("tap ButtonActions 3");
            int[] round1 = Drawn(shown, "Round1");
            Assert.Equal(3, round1[0]);
            Assert.Equal(Enumerable.Range(1, 8), round1.OrderBy(t => t));
            Assert.Equal(round1[1], PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam"));

            play.Do("tap ButtonActions Continue", "wait 3.6");
            // The tournament sets ten overs and hard mode itself, whatever the quick-match
            // defaults are.
            Assert.Equal(10, StaticVariables.Inst.TotalOvers);
            Assert.True(StaticVariables.Inst.ISHard);
            shown = play.WinMatch();
            Assert.Contains("[scene] TournmentScene", shown);
            int[] round2 = Drawn(shown, "Round2");
            Assert.Equal(3, round2[0]);
            // Round 2 slot m must be a winner of the round 1 pair in slots 2m and 2m+1. For
            // example, slot 1 comes from slots 2 or 3, and slot 3 comes from slots 6 or 7.
            for (int match = 1; match < 4; match++)
                Assert.Contains(round2[match], new[] { round1[2 * match], round1[2 * match + 1] });
            Assert.Equal(round2[1], PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam"));

            // The next match must open with the score reset after the previous win.
            Assert.Contains("[text] SelectedTeamScore: 0/0", play.Do("tap ButtonActions Continue", "wait 3.6"));
            shown = play.WinMatch();
            Assert.Contains("[scene] TournmentScene", shown);
            int[] final = Drawn(shown, "Round3");
            Assert.Equal(3, final[0]);
            // The final's opponent must be one of the two other round 2 winners, in slots 2 and 3.
            Assert.Contains(final[1], round2.Skip(2));

            play.Do("tap ButtonActions Continue", "wait 3.6");
            shown = play.WinMatch();
            Assert.Contains("[scene] LevelComplete", shown);
            Assert.Contains("[text] CoinsGained: 1000", shown);
            // The total is still 1200 on the LevelComplete screen. After doubling, the screen
            // shows 2000 and the total reaches 2200, which is 1000 more.
            Assert.Equal(1200, PlayerPrefs.GetInt("TotalCoins"));
            Assert.Contains("[text] CoinsGained: 2000", play.Do("tap ButtonActions DoubleCoins", "wait 0.1"));
            Assert.Equal(2200, PlayerPrefs.GetInt("TotalCoins"));
        }
    }

    [Fact]
    public void TournamentLossEndsAtLevelFail()
    {
        using (Play play = Play.Menu())
        {
            // Chooses the IPL tournament with team 8 and goes straight to the match.
            play.Do("tap ButtonActions IPLTournament", "tap ButtonActions IPLYes", "wait 0.1", "tap ButtonActions 8", "tap ButtonActions Continue", "wait 3.6");
            play.Do("tap StartTheMatch");
            while (!Play.Shown("LoseObj"))
                play.Until(() =>
                {
                    if (Play.Shown("NextOverObj")) play.Do("tap ButtonActions NextOver");
                    // Declines every save-me offer, so each dismissal moves the innings towards
                    // the loss.
                    if (Play.Shown("SaveMeOBj")) play.Do("tap SaveMeClose", "tap ButtonActions BowledContinue");
                    return Play.Shown("LoseObj");
                });
            Assert.Contains("[scene] LevelFail", play.Do("wait 3.1"));
            // This save starts with no coins, and losing adds none.
            Assert.Equal(0, PlayerPrefs.GetInt("TotalCoins"));
        }
    }

    [Fact]
    public void WinningAQuickMatchPaysFiftyAnOverAtLevelComplete()
    {
        using (Play play = Play.Match())
        {
            string shown = play.WinMatch();
            Assert.Contains("[log] BattingTeamWon", shown);
            Assert.Contains("[sound] GameWinIngameSound", shown);
            Assert.Contains("[scene] LevelComplete", shown);
            Assert.Contains("[shown] FlagsInternational[1]", shown);
            Assert.Contains("[text] CoinsGained: 100", shown);
            // 1100 is the 100 gained on top of the 1000 that the loss test shows on a save with no
            // wins.
            Assert.Equal(1100, PlayerPrefs.GetInt("TotalCoins"));

            shown = play.Do("tap ButtonActions FreeCoins", "wait 0.1");
            Assert.Contains("[toast] Coins added.... 500", shown);
            // Free coins adds 500 to the 100, giving 600. Doubling then shows 1200, and 1000 plus
            // 1200 gives the 2200 total.
            Assert.Contains("[text] CoinsGained: 600", shown);
            Assert.Contains("[text] CoinsGained: 1200", play.Do("tap ButtonActions DoubleCoins", "wait 0.1"));
            Assert.Equal(2200, PlayerPrefs.GetInt("TotalCoins"));
            Assert.Contains("[device] startActivity: setAction(ACTION_SEND), setType(text/plain), setPackage(com.facebook.katana)", play.Do("tap ButtonActions FShare"));
            Assert.Contains("[scene] Menu", play.Do("tap ButtonActions Continue"));
        }
    }

    [Fact]
    public void TheLastOverShortOfTheTargetLosesAtLevelFail()
    {
        using (Play play = Play.Match())
        {
            play.Do("tap StartTheMatch");
            // No shot is ever played, so the target is never reached and only the panels are
            // answered.
            play.Until(() =>
            {
                if (Play.Shown("SaveMeOBj")) play.Do("tap SaveMe");
                if (Play.Shown("NextOverObj")) play.Do("tap ButtonActions NextOver");
                return Play.Shown("LoseObj");
            });
            Assert.Equal(2, StaticVariables.Inst.NoOfOversDone);
            string shown = play.Do("wait 3.1");
            Assert.Contains("[scene] LevelFail", shown);
            Assert.Contains("[sound] LevelFailSound", shown);
            Assert.Contains("[shown] FlagsInternational[3]", shown);
            // Neither the rewarded video nor the refused purchase changes the 1000 total.
            Assert.Contains("rewarded video watched: videoRewardCoins", play.Do("tap ButtonActions FreeCoins"));
            Assert.Contains("[billing] purchase refused, unpaid: cricket.coins.pack", play.Do("tap ButtonActions CoinsPack"));
            Assert.Equal(1000, PlayerPrefs.GetInt("TotalCoins"));
            Assert.Contains("[scene] Menu", play.Do("tap ButtonActions Home"));
        }
    }
}
