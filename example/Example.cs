// The example does Unity's part for the game: it builds the scenes that the scripts load, runs the frames,
// and passes on a player's taps and keys, typed a command a line. The prefs live in playerprefs.txt or the file named first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Example
{
    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "playerprefs.txt");
        string line;
        // An exception from a command, such as a bad number or a Find that returns null, is
        // printed, and the next line is read.
        while ((line = Console.ReadLine()) != null)
        {
            try { Command(line); }
            catch (Exception e) { Console.WriteLine("could not run that: " + e.Message); }
        }
    }

    public static void Start(string prefsFile)
    {
        Host.Reset();
        PlayerPrefs.Load(prefsFile);
        // Bind gives each null array field of a scene script the length listed here for its name,
        // or 0 if none. It fills arrays of Unity objects from scene objects named FIELD[i].
        Host.ArrayLengths = new Dictionary<string, int>();
        Lengths(8, "FlagsInternational", "FlagsIPL", "AllFlags", "AllFlagsIPL", "OpponentLockedImages", "OpponentLockedImages1",
            "InGameFlagsToDisplay", "ScoreBoardOurTeamFlags", "ScoreBoardOpponentTeamFlags",
            "IPLInGameFlagsToDisplay", "IPLScoreBoardOurTeamFlags", "IPLScoreBoardOpponentTeamFlags");
        Lengths(11, "BattingTeamPlayerNames", "BattingTeamPlayerRuns", "BattingTeamPlayerBall", "BattingTeamPlayerSR",
            "BattingTeamPlayerFours", "BattingTeamPlayerSixes", "BattingteamBowledplayers", "PlayerOnCrease");
        Lengths(4, "BowlingPlayerNames", "BowlerOvers", "BowlerRuns", "BowlerWickets", "BowlerAverage", "BatsmanTimming", "RunsObj");
        Lengths(5, "Tutorial1Obj");
        Lengths(3, "GameModeButtons", "GameModeSelectedButtons");
        Lengths(2, "Stadium1Pavilion1Flares", "Stadium1Pavilion2Flares", "Stadium2Pavilion1Flares", "Stadium2Pavilion2Flares",
            "Stadium3Pavilion1Flares", "Stadium3Pavilion2Flares", "Match2TeamDetails", "Match3TeamDetails", "Match4TeamDetails", "FinalMatchDetails");

        // Host.Load runs the builder for a name with Host.Building set, then binds empty fields by
        // name and wakes the new objects. A name missing from this table throws.
        Host.Scenes = new Dictionary<string, Action>
        {
            { "Splash", () => { Script<RLoadMenu>(); Script<loadRotater>(); Sound(); Script<StaticVariables>(); Script<GirlGameConfigs>(); } },
            { "Menu", () => Script<RMenuManager>() },
            { "Settings", () => Script<SettingsManager>() },
            { "QuickMatchSetUp", QuickMatchSetUp },
            { "TournmentScene", TournmentScene },
            { "Loading", () => { Script<loadRotater>(); Script<RLoadGamePlay>(); } },
            { "GamePlayDay", GamePlayDay },
            { "LevelComplete", () => Script<RLevelCompleteManager>() },
            { "LevelFail", () => Script<RLevelFail>() },
            { "Store", () => Console.WriteLine("Store: the store's own scene, with none of this game's scripts; start again to play on") },
        };
        // These are taken out of Host.Live as prefabs, so scene loads never unload them and frames
        // never update them; Resources.Load finds them by name.
        Resources.Add(FadingSound("ApplaudSound"));
        Resources.Add(FadingSound("WicketSound"));
        Host.Load("Splash");
    }

    // tap METHOD [TEXT], key left|right, scroll OBJECT NAME, slide OBJECT VALUE: then a frame; wait SECONDS: that many frames.
    public static void Command(string line)
    {
        Console.WriteLine("> " + line);
        // Split into at most three parts, so text after the second word keeps its spaces: 'tap M
        // two words' gives tap, M and 'two words'.
        string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        // An empty line or a single word prints the help and runs no frame.
        if (words.Length < 2)
        {
            Console.WriteLine("commands: tap METHOD [TEXT], key left|right, scroll OBJECT NAME, slide OBJECT VALUE, wait SECONDS");
            return;
        }
        if (words[0] == "wait")
        {
            // Runs round(seconds / 0.02) frames and nothing more, so 'wait 1' is 50 frames.
            Host.Run(float.Parse(words[1]));
            return;
        }
        if (words[0] == "tap") Tap(words[1], words.Skip(2).ToArray());
        else if (words[0] == "key") Input.KeysDown.Add(words[1] == "left" ? KeyCode.LeftArrow : KeyCode.RightArrow);
        else if (words[0] == "scroll") GameObject.Find(words[1]).GetComponent<HorizontalScrollSnap>().CentreButton = words[2];
        else if (words[0] == "slide") GameObject.Find(words[1]).GetComponent<Slider>().value = float.Parse(words[2]);
        // Every other verb, unknown ones included, then gets exactly one frame. A key counts as
        // left only when written as left, and Frame clears the key at its end.
        Host.Frame();
    }

    // A button: the public method of that name on the script of the current scene that has it.
    static void Tap(string method, object[] text)
    {
        // Scripts are tried in creation order, hidden objects included. The first one with a
        // public method of that name, taking as many parameters as words follow (zero or one), is
        // called.
        foreach (MonoBehaviour script in Host.Live.SelectMany(g => g.components).OfType<MonoBehaviour>())
        {
            MethodInfo button = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
            if (button != null && button.GetParameters().Length == text.Length)
            {
                // Host.Call looks the method up again by the words' types, so with one word only a
                // method with a string parameter gets called.
                Host.Call(script, method, text);
                return;
            }
        }
        Console.WriteLine("no button here calls " + method);
    }

    static void Lengths(int length, params string[] fields)
    {
        foreach (string field in fields) Host.ArrayLengths[field] = length;
    }

    /// <summary>
    /// Names matter because Bind finds objects by field name. The active state is set before the
    /// script is added, so a hidden object's script does not wake until the object is shown.
    /// </summary>
    static T Script<T>(string name = null, bool shown = true) where T : Component
    {
        GameObject go = new GameObject(name ?? typeof(T).Name);
        go.SetActive(shown);
        return go.AddComponent<T>();
    }

    static void Sound()
    {
        SoundController sound = Script<SoundController>();
        // Set here, so Bind, which fills only null fields, leaves it alone.
        sound.audioSources = sound.gameObject.AddComponent<AudioSource>();
    }

    static GameObject FadingSound(string name)
    {
        SoundFadeOut fade = Script<SoundFadeOut>(name);
        fade.aoudiosource = fade.gameObject.AddComponent<AudioSource>();
        return fade.gameObject;
    }

    static void QuickMatchSetUp()
    {
        Script<QuickPlayManager>();
        // Hidden and named after fields, so those fields bind to them, and they neither wake nor
        // update until shown.
        foreach (string carousel in new[] { "OurTeamObj", "OpponentTeamObj", "OurTeamIPL", "OpponentTeamIPL" })
            Script<HorizontalScrollSnap>(carousel, false);
    }

    static void TournmentScene()
    {
        Script<TournmentManager>();
        // Each public TournmentManager field whose name starts with Round and contains Team gets
        // an object of that name holding an Image, for Bind to find.
        foreach (FieldInfo slot in typeof(TournmentManager).GetFields().Where(f => f.Name.StartsWith("Round") && f.Name.Contains("Team")))
            Script<Image>(slot.Name);
    }

    static void GamePlayDay()
    {
        Script<GameController>();
        new GameObject("NormalWickets");
        Batsman("RightHandBatsman", true);
        Batsman("LeftHandbatsman", false);
        Script<UmpireController>();
        Script<Tutorialmanager>();
        Script<BallInitializer>();
        Script<BallController>("Ball").gameObject.AddComponent<AddForcetoBallAfterHit>();
        Script<PreandPostGameManager>();
    }

    static void Batsman(string name, bool shown)
    {
        BatsmanAnimatorController batsman = Script<BatsmanAnimatorController>(name, shown);
        batsman.BatsmanAnim = batsman.gameObject.AddComponent<Animator>();
        // With this entry the BackToIdle trigger leaves the Animator in state Idle, rather than in
        // a state named after the trigger.
        batsman.BatsmanAnim.Transitions["BackToIdle"] = "Idle";
    }
}
