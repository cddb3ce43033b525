using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the example afresh with a prefs file of its own and types a player's commands; what the screen shows is kept.
public class Play : IDisposable
{
    readonly StringWriter screen = new StringWriter();
    readonly TextWriter console = Console.Out;
    readonly string prefs = Path.GetTempFileName();

    public Play(string savedPrefs = "")
    {
        File.WriteAllText(prefs, savedPrefs);
        Console.SetOut(screen);
        UnityEngine.Random.InitState(7);
        Example.Start(prefs);
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }

    public string Do(params string[] commands)
    {
        int from = screen.GetStringBuilder().Length;
        foreach (string command in commands) Example.Command(command);
        string shown = screen.ToString().Substring(from);
        Assert.DoesNotContain("[error]", shown);
        return shown;
    }

    public static bool Shown(string name)
    {
        GameObject go = GameObject.Find(name);
        return go != null && go.activeInHierarchy;
    }

    public string Until(Func<bool> done)
    {
        string shown = "";
        for (int i = 0; i < 3000 && !done(); i++) shown += Do("wait 0.02");
        Assert.True(done());
        return shown;
    }

    // A later start: the tutorial done, the menu shown.
    public static Play Menu(string savedPrefs = "")
    {
        Play play = new Play("IsTutorialDone=1\n" + savedPrefs);
        play.Do("wait 3.6");
        return play;
    }

    // Through the set-up to the match: India (or the team numbered) against South Africa.
    public static Play Match(string level = "EasyGame", string overs = "0.1", string ourTeam = "2")
    {
        Play play = Menu();
        play.Do("tap ButtonActions InternationalQuickMatch", "wait 0.5", "scroll OurTeamObj " + ourTeam, "scroll OpponentTeamObj 4",
            "slide OversSlider " + overs, "tap " + level, "tap ButtonActions Continue", "wait 3.6");
        return play;
    }

    // Runs the game until the next ball is released, answering the panels on the way as a player would.
    public string NextBall()
    {
        return Until(() => !BallController.Inst.IsBallInPlay) + Until(() =>
        {
            if (Shown("SaveMeOBj")) Do("tap SaveMe");
            else if (Shown("NextOverObj")) Do("tap ButtonActions NextOver");
            return PlayerPrefs.GetInt("IsBallDeliverd") == 1 && BallController.Inst.IsBallInPlay;
        });
    }

    // The shot for the ball's side (or the other), meeting the ball that many metres before the stumps.
    public string Shot(float metres, bool wrongSide = false)
    {
        BallController ball = BallController.Inst;
        string shown = Until(() => ball.DistanceToStumps <= metres + ball.Speed * 0.06f);
        bool right = (ball.iSOutSwingBall == ball.IsRightHAndBatsman) != wrongSide;
        return shown + Do("key " + (right ? "right" : "left"), "wait 0.1");
    }

    public string WinMatch()
    {
        string shown = Do("tap StartTheMatch");
        while (StaticVariables.Inst.NoofRunsScored < StaticVariables.Inst.TargetRuns) shown += NextBall() + Shot(3.5f);
        return shown + Until(() => Shown("WinObj")) + Do("wait 3.1");
    }
}
