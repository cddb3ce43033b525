/*
 * Runs one batting innings of a cricket match in a Unity scene. At start it picks a stadium and a
 * chase target, then each over it chooses a bowler and a delivery style and tracks which two
 * batsmen are at the crease. Every frame it rebuilds the scoreboard and in-game texts from the
 * shared counters in StaticVariables.Inst. Other components such as BallController and
 * BallInitializer write ball-by-ball counts, and this class reads them back, derives strike rates,
 * economy and run rate, and decides win or loss. Flow between overs and wickets goes through
 * ButtonActions: "NextOver" advances the over and loads a new bowler, while a wicket goes through
 * SaveMeClose, Batsmanoutreplacehim and then "BowledContinue". StartTheMatch must run before the
 * second over, because CheckAndLoadBowler samples the WhichBowlerBowled list that it fills.
 */
using UnityEngine.UI;
using UnityEngine;
using System;

public class GameController : MonoBehaviour {

	/// <summary>
	/// Singleton handle set in Awake. SaveMeClose in this class, and other components, reach the
	/// controller through it, so only the most recently awakened instance is visible.
	/// </summary>
	public static GameController Inst;

	/// <summary>
	/// Value from 0 to 3 drawn in StartTheMatch. Each value selects one of four fast deliveries
	/// (right or left hand, over or round the wicket). StartingBowlerToBowl replays the same style
	/// for every ball of the first over.
	/// </summary>
	public int StartingBowler;
	public GameObject NextOverObj;
	public GameObject Bowledobj;
	public GameObject ScoreBoardObj;
	public GameObject SaveMeOBj;
	/// <summary>
	/// Holds the three bowler indices allowed to bowl the next over. It is always rebuilt to
	/// exclude the current whichbowler, so the same bowler never gets two overs in a row.
	/// </summary>
	private int[] WhichBowlerBowled;
	/// <summary>
	/// Drawn from 0 to 3 once per over in CheckAndLoadBowler. TwoOversController treats even values
	/// as one side of the wicket and odd values as the other, so each side has an equal chance.
	/// </summary>
	private int randomnumforoverOrRountdtheWicket;
	/// <summary>
	/// Index 0 to 3 into the per-bowler stat arrays. In TwoOversController, 0 and 1 are the right-
	/// and left-hand fast deliveries, and 2 and 3 are the right- and left-hand spin deliveries.
	/// </summary>
	public int whichbowler;

	/// <summary>
	/// Two stump sets that are switched so that exactly one is visible: NormalWicketsEnable shows
	/// the first set and BowledWicketsEnable the second.
	/// </summary>
	public GameObject NormalWickets, BowledWickets;

	public Text StrikingBatsman, NonStrikingBatsman;
	/// <summary>
	/// Two batting-order positions: element 0 is the striker and element 1 the non-striker.
	/// ChangeBatsmanStrike and Batsmanoutreplacehim replace the whole array rather than editing it.
	/// </summary>
	public int[] PlayersStrikingpositions;

	/// <summary>
	/// Copy of PlayersStrikingpositions[0], reassigned after every change to that array.
	/// SaveMeClose records this value as the dismissed batsman.
	/// </summary>
	public int PresentStrikigbatsman;

	/// <summary>
	/// Scoreboard columns indexed by batting position. UpdateTexts and MakeTextsFalse touch indices
	/// 0 to 10, so each array needs at least 11 entries.
	/// </summary>
	public Text[] BattingTeamPlayerNames;
	public Text[] BattingTeamPlayerRuns;
	public Text[] BattingTeamPlayerBall;
	public Text[] BattingTeamPlayerSR;
	public Text[] BattingTeamPlayerFours;
	public Text[] BattingTeamPlayerSixes;
	/// <summary>
	/// Out markers indexed by batting position, taken from Batsmanwhoareout.
	/// </summary>
	public Text[] BattingteamBowledplayers;

	public Text NoofOversCompleted,Score;

	/// <summary>
	/// One crease model per batting position. After Start and after each wicket, only the two
	/// positions in PlayersStrikingpositions stay active.
	/// </summary>
	public GameObject[] PlayerOnCrease;

	public Text SelectedTeamName,OpponentTeamName,SelectedTeamScore,OpponentTeamScore,CurrentRR;
	public Text Batsman1Name,Batsman2Name,Batsman1Score,Batsman2Score,Currentovers,TotalOvers,TargetText;
	public GameObject[] CurrentBatsmanDisplay;

	public float CurrentRunRate;

	/// <summary>
	/// Bowler scoreboard columns, indexed 0 to 3 in the same order as whichbowler.
	/// </summary>
	public Text[] BowlingPlayerNames;
	public Text[] BowlerOvers, BowlerRuns, BowlerWickets, BowlerAverage;
	public GameObject LeftButton,RightButton,RightHandBatsman,LeftHandbatsman;
	public bool IsStadium1,IsStadium2;
	/// <summary>
	/// Each stadium has a pair of pavilion objects. Only the pair matching randomNumForStadium is
	/// used, and MakeStadiumPavilionChange swaps which one of the pair is shown at every new over.
	/// </summary>
	public GameObject Stadium1Pavilion1,Stadium1Pavilion2;
	public GameObject Stadium2Pavilion1,Stadium2Pavilion2;
	public GameObject Stadium3Pavilion1,Stadium3Pavilion2;
	/// <summary>
	/// These two collider sets are switched against each other in UpdateIngameTexts, depending on
	/// whether the striker's batting position is 7 or higher.
	/// </summary>
	public GameObject CollidersForBowler,CollidersForBatsman;

	/// <summary>
	/// Latches true on the win or loss path. This stops further deliveries and keeps the end
	/// screens from being scheduled twice.
	/// </summary>
	public bool isGameFinished;
	public GameObject Nonstrikebatsmanoverthewicket,NonstrikebatsmanRoundthewicket;

	/// <summary>
	/// Flag arrays are indexed by the stored team id minus one, because the ids saved in
	/// PlayerPrefs start at 1.
	/// </summary>
	public GameObject[] InGameFlagsToDisplay;
	public GameObject[] ScoreBoardOurTeamFlags;
	public GameObject[] ScoreBoardOpponentTeamFlags;
	public Text InGameTeamName,ScoreBoardOurTeamname,ScoreBoardOpponentTeamName;
	public GameObject[] IPLInGameFlagsToDisplay;
	public GameObject[] IPLScoreBoardOurTeamFlags;
	public GameObject[] IPLScoreBoardOpponentTeamFlags;
	/// <summary>
	/// Despite the name, this value is not random: it cycles 1, 2, 3, 1 across scene loads through
	/// the StadiumToDisplay key.
	/// </summary>
	public int randomNumForStadium;
	/// <summary>
	/// Timing labels: index 0 early, 1 good, 2 perfect, 3 late. The shot methods below show one of
	/// them.
	/// </summary>
	public GameObject[] BatsmanTimming;
	/// <summary>
	/// Run popups: index 0 for 2 runs, 1 for 3, 2 for 4, 3 for 6.
	/// </summary>
	public GameObject[] RunsObj;

	public GameObject PauseObj, TutorialObj;
	/// <summary>
	/// Counter checked by CheckForAd, which shows an ad and resets it to 0 when it equals 2.
	/// </summary>
	public int TempForAdsCount;


	void Awake()
	{
		// Assigning the singleton in Awake means it is set before any component's Start runs, so
		// other scripts can use it during their own Start.
		Inst = this;
	}

	// Use this for initialization
	void Start () 
	{

		// On the first ever run the key does not exist, so it is seeded with 0. The increment
		// below then makes the first stadium 1.
		if(!PlayerPrefs.HasKey("StadiumToDisplay"))
		{
			PlayerPrefs.SetInt("StadiumToDisplay",0);
		}

		// Advances the stadium each time this scene starts. Example: a stored 3 becomes 4, and the
		// check below wraps it back to 1.
		PlayerPrefs.SetInt("StadiumToDisplay",(PlayerPrefs.GetInt("StadiumToDisplay") + 1));

		if(PlayerPrefs.GetInt("StadiumToDisplay") > 3)
		{
			PlayerPrefs.SetInt("StadiumToDisplay",1);
		}



		// Only the first pavilion of the chosen stadium is turned on here.
		// MakeStadiumPavilionChange alternates it later.
		randomNumForStadium = PlayerPrefs.GetInt("StadiumToDisplay");

		if(randomNumForStadium == 1)
		{
			Stadium1Pavilion1.gameObject.SetActive(true);
		}

		if(randomNumForStadium == 2)
		{
			Stadium2Pavilion1.gameObject.SetActive(true);
		}

		if(randomNumForStadium == 3)
		{
			Stadium3Pavilion1.gameObject.SetActive(true);
		}


		// Resets per-innings flags so that a reloaded scene does not inherit a finished state or
		// the first-ball flag from the last match.
		isGameFinished = false;
		PlayerPrefs.SetInt("IsFirstBallDone",0);

		// While IsTutorialDone is 0 only the tutorial is shown. The match setup below, and all
		// per-frame updates in Update, wait until the value is above 0.
		if(PlayerPrefs.GetInt("IsTutorialDone") == 0)
		{
			TutorialObj.gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("IsTutorialDone") > 0)
		{
			
			// Only exact matches of these mode and overs strings are acted on. For "2Overs"
			// nothing is set up here; its deliveries are driven later through TwoOversController.
			if(StaticVariables.Inst.SelectedMode == "QuickMatch")
			{
				print("QuickMatch");
				if(StaticVariables.Inst.SelectedOvers == "2Overs")
				{
					print("2Overs");
				}

				else if(StaticVariables.Inst.SelectedOvers == "5Overs")
				{	
					print("5Overs");
					FiveOversController();
				}

				else if(StaticVariables.Inst.SelectedOvers == "10Overs")
				{
					print("10Overs");
					TenOversController();
				}
			}
		}

		// Openers are batting positions 0 and 1, and position 0 takes strike first.
		PlayersStrikingpositions = new int[2] {0,1};
		PresentStrikigbatsman = PlayersStrikingpositions[0];

		// Hides every crease model, then shows indices 0 and 1. Looping over
		// PlayersStrikingpositions.Length lands on the right models only because the openers are
		// exactly positions 0 and 1.
		for(int i = 0; i < PlayerOnCrease.Length; i++)
		{
			PlayerOnCrease[i].gameObject.SetActive(false);
		}

		for(int i = 0; i < PlayersStrikingpositions.Length; i++)
		{
			PlayerOnCrease[i].gameObject.SetActive(true);
		}

		// Builds the chase target as TotalOvers times a per-over rate plus a small bonus.
		// Random.Range with integers excludes its upper bound, so each rd is 0 to 3 and the middle
		// rate is drawn twice as often.
		if(PlayerPrefs.GetInt("IsTutorialDone") > 0)
		{
			if(StaticVariables.Inst.IsquickMatch)
			{
				if(StaticVariables.Inst.IsEasy)
				{
					// Easy: rate 6, 5 or 4, bonus 2 to 5. Example: 2 overs with rd 1 gives 2*5 +
					// (2..5), a target of 12 to 15.
					int rd = 0;
					int TempScored = 0;
					rd = UnityEngine.Random.Range(0,4);

					if(rd == 0)
					{
						TempScored = 6;
					}

					if(rd == 1)
					{
						TempScored = 5;
					}

					if(rd == 2)
					{
						TempScored = 4;
					}

					if(rd == 3)
					{
						TempScored = 5;
					}

					StaticVariables.Inst.TargetRuns = (StaticVariables.Inst.TotalOvers * TempScored) + UnityEngine.Random.Range(2,6);
				}

				if(StaticVariables.Inst.IsMedium)
				{
					// Medium: rate 9, 8 or 7, bonus 2 to 6. Example: 2 overs with rd 0 gives 18 +
					// (2..6), a target of 20 to 24.
					int rd = 0;
					int TempScored = 0;
					rd = UnityEngine.Random.Range(0,4);

					if(rd == 0)
					{
						TempScored = 9;
					}

					if(rd == 1)
					{
						TempScored = 8;
					}

					if(rd == 2)
					{
						TempScored = 7;
					}

					if(rd == 3)
					{
						TempScored = 8;
					}

					StaticVariables.Inst.TargetRuns = (StaticVariables.Inst.TotalOvers * TempScored) + UnityEngine.Random.Range(2,7);
				}

				if(StaticVariables.Inst.ISHard)
				{
					// Hard: rate 14, 13 or 12, bonus 2 to 9. If more than one difficulty flag is
					// true, the later block overwrites the target; if none is true, TargetRuns
					// keeps its earlier value.
					int rd = 0;
					int TempScored = 0;
					rd = UnityEngine.Random.Range(0,4);

					if(rd == 0)
					{
						TempScored = 14;
					}

					if(rd == 1)
					{
						TempScored = 13;
					}

					if(rd == 2)
					{
						TempScored = 12;
					}

					if(rd == 3)
					{
						TempScored = 13;
					}

					StaticVariables.Inst.TargetRuns = (StaticVariables.Inst.TotalOvers * TempScored) + UnityEngine.Random.Range(2,10);
				}
			}
		}

		MakeInGameFlagsTrue();

		SoundController.Inst.LoadIngameSound();

		// GirlGameConfigs.mee is tested first, so the ad call is skipped when that object is
		// absent.
		if(GirlGameConfigs.mee)
		{
			GirlGameConfigs.mee.showRotationAds(1, AdsPageType.ingame);
		}
	}

	/// <summary>
	/// Shows our flag, both scoreboard flags and the team names. It expects the stored team ids to
	/// lie between 1 and the array lengths. If both IsInternational and IsIpl are true, the IsIpl
	/// names overwrite the others.
	/// </summary>
	public void MakeInGameFlagsTrue()
	{
		if(PlayerPrefs.GetInt("IsTutorialDone") > 0)
		{
			if(StaticVariables.Inst.IsInternational)
			{
				InGameFlagsToDisplay[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") -1].gameObject.SetActive(true);
				ScoreBoardOurTeamFlags[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") -1].gameObject.SetActive(true);
				ScoreBoardOpponentTeamFlags[PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") -1].gameObject.SetActive(true);

				InGameTeamName.text = StaticVariables.Inst.TeamNameForDisplayForInternational[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") - 1];
				ScoreBoardOurTeamname.text = StaticVariables.Inst.TeamNameForDisplayForInternational[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") -1];
				ScoreBoardOpponentTeamName.text = StaticVariables.Inst.TeamNameForDisplayForInternational[PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") - 1];
			}

			if(StaticVariables.Inst.IsIpl)
			{
				IPLInGameFlagsToDisplay[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") -1].gameObject.SetActive(true);
				IPLScoreBoardOurTeamFlags[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") -1].gameObject.SetActive(true);
				IPLScoreBoardOpponentTeamFlags[PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") -1].gameObject.SetActive(true);

				InGameTeamName.text = StaticVariables.Inst.TeamNameForDisplayForIPL[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") - 1];
				ScoreBoardOurTeamname.text = StaticVariables.Inst.TeamNameForDisplayForIPL[PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") -1];
				ScoreBoardOpponentTeamName.text = StaticVariables.Inst.TeamNameForDisplayForIPL[PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") - 1];
			}
		}
	}

	public void CheckandUpdateBatsmanDetails()
	{
		// Always reads entry 0 of IndianTeamPlayers, whatever team is selected.
		StrikingBatsman.text = StaticVariables.Inst.IndianTeamPlayers[0];
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Order matters: UpdateTexts first recomputes strike rates and economy into
		// StaticVariables, then UpdateIngameTexts displays the counts, and only then is the target
		// checked.
		if(PlayerPrefs.GetInt("IsTutorialDone") > 0)
		{
			UpdateTexts();
			UpdateIngameTexts();
			CheckGameisCompletedorNot();
		}

	}

	/// <summary>
	/// Picks the opening delivery. Values 0 and 2 use right-hand fast bowler 0, and 1 and 3 use
	/// left-hand fast bowler 1. WhichBowlerBowled then lists the other three so the opener cannot
	/// bowl the second over.
	/// </summary>
	public void StartTheMatch()
	{
		StartingBowler = UnityEngine.Random.Range(0,4);

		if(StartingBowler == 0)
		{
			whichbowler = 0;
			BallInitializer.Inst.FastRightHandOverWicket();
			WhichBowlerBowled = new int[3] {1,2,3};
		}

		if(StartingBowler == 1)
		{
			whichbowler = 1;
			BallInitializer.Inst.FastLeftHandOverWicket();
			WhichBowlerBowled = new int[3] {0,2,3};
		}

		if(StartingBowler == 2)
		{
			whichbowler = 0;
			BallInitializer.Inst.FastRightHandRoundtheWicket();
			WhichBowlerBowled = new int[3] {1,2,3};
		}

		if(StartingBowler == 3)
		{
			whichbowler = 1;
			BallInitializer.Inst.FastLeftHandRoundtheWicket();
			WhichBowlerBowled = new int[3] {0,2,3};
		}

	}

	/// <summary>
	/// Runs every frame. The isGameFinished latch means GameWinFunction is scheduled only once, 2.5
	/// seconds after the target is reached. Invoke runs on scaled time, so a pause delays it.
	/// </summary>
	void CheckGameisCompletedorNot()
	{
		if(StaticVariables.Inst.NoofRunsScored >= StaticVariables.Inst.TargetRuns)
		{
			if(!isGameFinished)
			{
				isGameFinished = true;
				Invoke("GameWinFunction",2.5f);
			}
		}
	}

	void GameWinFunction()
	{
		print("BattingTeamWon");
		PreandPostGameManager.Inst.MakeWinObjTrue();
	}

	public void UpdateIngameTexts()
	{
		// Shows runs and wickets, for example "45/2".
		SelectedTeamScore.text = StaticVariables.Inst.NoofRunsScored + "/" + StaticVariables.Inst.NoOfWicketsfall;


		//###########CRR
		if(StaticVariables.Inst.NoOfOversDone <= 0)
		{
			// First over run rate is runs per six balls. Example: 9 runs off 3 balls gives 9 / 0.5
			// = 18. With 0 balls the division is skipped and the previous text stays.
			float TempRuns = StaticVariables.Inst.NoofRunsScored;
			float TempBalls = StaticVariables.Inst.NoOfBallsDone;

			if(StaticVariables.Inst.NoOfBallsDone > 0)
			{
				CurrentRunRate = TempRuns / (TempBalls / 6);
				CurrentRR.text = CurrentRunRate.ToString();
			}
		}

		if(StaticVariables.Inst.NoOfOversDone > 0)
		{
			float TempRuns = StaticVariables.Inst.NoofRunsScored;
			float TempOvers = StaticVariables.Inst.NoOfOversDone;
			float TempBalls = StaticVariables.Inst.NoOfBallsDone;

			// Later overs count completed overs plus the balls of the current one. Example: 15
			// runs at 1 over and 3 balls gives 15 / 1.5 = 10. Right after NextOver resets balls to
			// 0, the text stays unchanged.
			float TempBallsoutcomepleteover = TempOvers + TempBalls/6;
			if(StaticVariables.Inst.NoOfBallsDone > 0)
			{
				CurrentRunRate = TempRuns / (TempBallsoutcomepleteover);
				string CRRToDisplay = CurrentRunRate.ToString();
				string FinalCRRDisplay = CRRToDisplay;
				// Keeps at most five characters, so 13.3333 is shown as "13.33"; shorter strings
				// pass through as they are.
				if(FinalCRRDisplay.Length >= 5)
				{
					FinalCRRDisplay = CRRToDisplay.Substring(0,5);
				}
				CurrentRR.text = FinalCRRDisplay;
			}

		}

		//Selected Team Score
		if(StaticVariables.Inst.IsInternational)
		{
			// Team id 1 to 8 chooses the roster, and each label shows the batsman's name followed
			// by his runs. Any other id leaves both labels as they were.
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 1)
			{
				Batsman1Name.text = StaticVariables.Inst.AustraliaTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.AustraliaTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 2)
			{
				Batsman1Name.text = StaticVariables.Inst.IndianTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.IndianTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 3)
			{
				Batsman1Name.text = StaticVariables.Inst.EnglandTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.EnglandTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 4)
			{
				Batsman1Name.text = StaticVariables.Inst.SouthAfricaTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.SouthAfricaTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 5)
			{
				Batsman1Name.text = StaticVariables.Inst.NewZealandTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.NewZealandTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 6)
			{
				Batsman1Name.text = StaticVariables.Inst.PakistanTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.PakistanTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 7)
			{
				Batsman1Name.text = StaticVariables.Inst.WestIndiesTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.WestIndiesTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 8)
			{
				Batsman1Name.text = StaticVariables.Inst.SrilankaTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.SrilankaTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
		}

		if(StaticVariables.Inst.IsIpl)
		{
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 1)
			{
				Batsman1Name.text = StaticVariables.Inst.HyderabadTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.HyderabadTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 2)
			{
				Batsman1Name.text = StaticVariables.Inst.MumbaiTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.MumbaiTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 3)
			{
				Batsman1Name.text = StaticVariables.Inst.BangloreTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.BangloreTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 4)
			{
				Batsman1Name.text = StaticVariables.Inst.KolkataTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.KolkataTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 5)
			{
				Batsman1Name.text = StaticVariables.Inst.PunjabTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.PunjabTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 6)
			{
				Batsman1Name.text = StaticVariables.Inst.DelhiTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.DelhiTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 7)
			{
				Batsman1Name.text = StaticVariables.Inst.PuneTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.PuneTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
			if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 8)
			{
				Batsman1Name.text = StaticVariables.Inst.GujratTeamPlayers[PlayersStrikingpositions[0]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
				Batsman2Name.text = StaticVariables.Inst.GujratTeamPlayers[PlayersStrikingpositions[1]] + " " + StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			}
		}

		// These two collider sets are always opposite: positions 7 to 10 at strike turn on the
		// bowler colliders, and lower positions turn on the batsman colliders.
		if(PlayersStrikingpositions[0] >= 7)
		{
			CollidersForBowler.gameObject.SetActive(true);
			CollidersForBatsman.gameObject.SetActive(false);
		}

		else if(PlayersStrikingpositions[0] < 7)
		{
			CollidersForBowler.gameObject.SetActive(false);
			CollidersForBatsman.gameObject.SetActive(true);
		}
	}

	public void UpdateTexts()
	{
		//Updating the Strike rate of the Batsmans
		if(StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]] > 0)
		{
			float TotalRunsScored = StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[0]];
			float TotalBallsFaced = StaticVariables.Inst.NoOfBallsFacedbyBatsman[PlayersStrikingpositions[0]];
			float AverageRuns = TotalRunsScored/TotalBallsFaced;

			float StrikeRate = AverageRuns * 100;

			StaticVariables.Inst.StrikerateofBatsman[PlayersStrikingpositions[0]] = StrikeRate;
		}

		if(StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]] > 0)
		{
			float TotalRunsScored = StaticVariables.Inst.NoOfRunsScorebyBatsman[PlayersStrikingpositions[1]];
			float TotalBallsFaced = StaticVariables.Inst.NoOfBallsFacedbyBatsman[PlayersStrikingpositions[1]];
			float AverageRuns = TotalRunsScored/TotalBallsFaced;

			float StrikeRate = AverageRuns * 100;

			StaticVariables.Inst.StrikerateofBatsman[PlayersStrikingpositions[1]] = StrikeRate;
		}


		//Updating the Details in the SCoreBoard
		if(StaticVariables.Inst.SelectedMode == "QuickMatch")
		{
			for(int i =0; i < 11; i++)
			{
				if(StaticVariables.Inst.IsInternational)
				{
					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 1)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.AustraliaTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 2)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.IndianTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 3)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.EnglandTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 4)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.SouthAfricaTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 5)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.NewZealandTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 6)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.PakistanTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 7)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.WestIndiesTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 8)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.SrilankaTeamPlayers[i];
					}
				}

				if(StaticVariables.Inst.IsIpl)
				{
					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 1)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.HyderabadTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 2)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.MumbaiTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 3)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.BangloreTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 4)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.KolkataTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 5)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.PunjabTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 6)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.DelhiTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 7)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.PuneTeamPlayers[i];
					}

					if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 8)
					{
						BattingTeamPlayerNames[i].text = StaticVariables.Inst.GujratTeamPlayers[i];
					}
				}
			}
		}
	
		// All stat cells are hidden first, then only rows that have batted are shown again. This
		// keeps a row hidden until its batsman comes in.
		MakeTextsFalse();

		if(StaticVariables.Inst.NoOfWicketsfall < 10)
		{
			// Below 10 wickets, rows 0 to wickets+1 are shown, covering the dismissed batsmen plus
			// both at the crease. Example: 3 wickets shows rows 0 to 4.
			for(int i =0; i < StaticVariables.Inst.NoOfWicketsfall+2; i++)
			{
				BattingTeamPlayerRuns[i].enabled = true;
				BattingTeamPlayerSR[i].enabled = true;
				BattingTeamPlayerSixes[i].enabled = true;
				BattingTeamPlayerFours[i].enabled = true;
				BattingTeamPlayerBall[i].enabled = true;

				BattingTeamPlayerRuns[i].text  = StaticVariables.Inst.NoOfRunsScorebyBatsman[i].ToString();
				BattingTeamPlayerSixes[i].text = StaticVariables.Inst.NoOfSixesbyBatsman[i].ToString();
				BattingTeamPlayerFours[i].text = StaticVariables.Inst.NoOfFoursBatsman[i].ToString();
				BattingTeamPlayerBall[i].text  = StaticVariables.Inst.NoOfBallsFacedbyBatsman[i].ToString();

				// Fresh 11-slot arrays are built on each pass, but only slot i is used. The value
				// is cut to five characters, so 133.3333 is shown as "133.3".
				string[] StrikerateofBatsman = new string[11];
				string[] StrikerateofBatsman1 = new string[11];

				StrikerateofBatsman[i] = StaticVariables.Inst.StrikerateofBatsman[i].ToString();
				StrikerateofBatsman1[i] = StrikerateofBatsman[i];

				if(StrikerateofBatsman1[i].Length >= 5)
				{
					StrikerateofBatsman1[i] = StrikerateofBatsman[i].Substring(0,5); 
				}

				BattingTeamPlayerSR[i].text = StrikerateofBatsman1[i];
			}
		}

		if(StaticVariables.Inst.NoOfWicketsfall >= 10)
		{
			// At 10 wickets no replacement comes in, so wickets+1 gives exactly the 11 rows 0 to
			// 10.
			for(int i =0; i < StaticVariables.Inst.NoOfWicketsfall+1; i++)
			{
				
				BattingTeamPlayerRuns[i].enabled = true;
				BattingTeamPlayerSR[i].enabled = true;
				BattingTeamPlayerSixes[i].enabled = true;
				BattingTeamPlayerFours[i].enabled = true;
				BattingTeamPlayerBall[i].enabled = true;

				BattingTeamPlayerRuns[i].text  = StaticVariables.Inst.NoOfRunsScorebyBatsman[i].ToString();
				BattingTeamPlayerSixes[i].text = StaticVariables.Inst.NoOfSixesbyBatsman[i].ToString();
				BattingTeamPlayerFours[i].text = StaticVariables.Inst.NoOfFoursBatsman[i].ToString();
				BattingTeamPlayerBall[i].text  = StaticVariables.Inst.NoOfBallsFacedbyBatsman[i].ToString();

				string[] StrikerateofBatsman = new string[11];
				string[] StrikerateofBatsman1 = new string[11];

				StrikerateofBatsman[i] = StaticVariables.Inst.StrikerateofBatsman[i].ToString();
				StrikerateofBatsman1[i] = StrikerateofBatsman[i];

				if(StrikerateofBatsman1[i].Length >= 5)
				{
					StrikerateofBatsman1[i] = StrikerateofBatsman[i].Substring(0,5); 
				}

				BattingTeamPlayerSR[i].text = StrikerateofBatsman1[i];
			}
		}

		// Shows an out marker for each dismissal, in the order recorded in Batsmanwhoareout.
		for(int i =0; i < StaticVariables.Inst.NoOfWicketsfall; i++)
		{
			if(StaticVariables.Inst.NoOfWicketsfall > 0)
			{

				BattingteamBowledplayers[StaticVariables.Inst.Batsmanwhoareout[i]].gameObject.SetActive(true);
			}
		}


		// Copies the current over's ball count onto the active bowler every frame. The economy
		// loop below reads it and may reset it to 0, but it is rewritten on the next frame.
		StaticVariables.Inst.NoOfBallsBowledbyBowler[whichbowler] = StaticVariables.Inst.NoOfBallsDone;

		// Fills the four bowler rows from the opponent team id, which uses the same 1-to-8
		// numbering as our team.
		for(int i = 0; i < 4; i++)
		{
			if(StaticVariables.Inst.IsInternational)
			{
				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 1)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.AustraliaTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 2)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.IndianTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 3)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.EnglandTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 4)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.SouthAfricaTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 5)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.NewZealandTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 6)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.PakistanTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 7)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.WestIndiesTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 8)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.SrilankaTeamBowlers[i];
				}
			}

			if(StaticVariables.Inst.IsIpl)
			{
				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 1)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.HyderabadTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 2)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.MumbaiTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 3)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.BangloreTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 4)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.KolkataTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 5)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.PunjabTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 6)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.DelhiTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 7)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.PuneTeamBowlers[i];
				}

				if(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam") == 8)
				{
					BowlingPlayerNames[i].text = StaticVariables.Inst.GujratTeamBowlers[i];
				}
			}
			BowlerRuns[i].text = StaticVariables.Inst.NoOfOversRunsConceededByBowler[i].ToString();
			BowlerWickets[i].text = StaticVariables.Inst.NoOfWicketstakenbyBowler[i].ToString();
			BowlerAverage[i].text = StaticVariables.Inst.EconomyoftheBowler[i].ToString();

			BowlerOvers[i].text = StaticVariables.Inst.NoOfOversBowledbyBowler[i].ToString();
		}

		// During an over, the active bowler shows overs.balls, for example "1.3". At six balls
		// TwoOversController has already added the whole over, so only the whole number is shown.
		// With 0 balls the plain value from the loop above stays.
		if(StaticVariables.Inst.NoOfBallsDone >= 1 && StaticVariables.Inst.NoOfBallsDone < 6)
		{
			BowlerOvers[whichbowler].text = StaticVariables.Inst.NoOfOversBowledbyBowler[whichbowler].ToString() + "." + StaticVariables.Inst.NoOfBallsBowledbyBowler[whichbowler];
		}

		if(StaticVariables.Inst.NoOfBallsDone >= 6)
		{
			BowlerOvers[whichbowler].text = StaticVariables.Inst.NoOfOversBowledbyBowler[whichbowler].ToString();
		}

		//The Economy Rate of the Bowlers
		for(int i = 0; i < 4; i++)
		{
			// Each bowler starts at economy 0, so one who has not bowled shows 0.
			float AverageOfBowler = 0;

			float[] NoOfoversRunsgiven = new float [4];
			float[] NoOfOversbowled = new float [4];
			float[] Totaloverstocalculate = new float[4];
			float[] NoOfBallsbowled = new float[4];

			StaticVariables.Inst.EconomyoftheBowler[i] = 0; 


			NoOfoversRunsgiven[i] = StaticVariables.Inst.NoOfOversRunsConceededByBowler[i];
			NoOfOversbowled[i] = StaticVariables.Inst.NoOfOversBowledbyBowler[i];
			NoOfBallsbowled[i] = StaticVariables.Inst.NoOfBallsBowledbyBowler[i];

			// The count is copied into NoOfBallsbowled before it is reset at 6, so this pass still
			// uses the full over's balls.
			if(StaticVariables.Inst.NoOfBallsBowledbyBowler[i] >= 6)
			{
				StaticVariables.Inst.NoOfBallsBowledbyBowler[i] = 0;
			}

			// Mid-over, economy is runs over overs plus balls/6. Example: 15 runs over 1 over and
			// 3 balls gives 15 / 1.5 = 10.
			if(StaticVariables.Inst.NoOfBallsDone < 6)
			{
				if(NoOfOversbowled[i] > 0 || NoOfBallsbowled[i] > 0)
				{
					Totaloverstocalculate[i] = NoOfOversbowled[i] + (NoOfBallsbowled[i]/6);
					AverageOfBowler = NoOfoversRunsgiven[i]/Totaloverstocalculate[i];
				}

				StaticVariables.Inst.EconomyoftheBowler[i] = AverageOfBowler;
			}

			if(StaticVariables.Inst.NoOfBallsDone >= 6)
			{

				// At the sixth ball of the first over, the divisor is fixed at 1 over. In later
				// overs it is the bowler's own completed overs, which already include the one just
				// finished.
				if(StaticVariables.Inst.NoOfOversDone == 0)
				{
					Totaloverstocalculate[i] = StaticVariables.Inst.NoOfOversDone + 1;
					AverageOfBowler = NoOfoversRunsgiven[i]/Totaloverstocalculate[i];

					if(NoOfOversbowled[i] > 0 || NoOfBallsbowled[i] > 0)
					{
						StaticVariables.Inst.EconomyoftheBowler[i] = AverageOfBowler;
					}
				}

				if(StaticVariables.Inst.NoOfOversDone != 0)
				{
					Totaloverstocalculate[i] = NoOfOversbowled[i];
					AverageOfBowler = NoOfoversRunsgiven[i]/Totaloverstocalculate[i];

					if(NoOfOversbowled[i] > 0 || NoOfBallsbowled[i] > 0)
					{
						StaticVariables.Inst.EconomyoftheBowler[i] = AverageOfBowler;
					}
				}
			}
		}

		//Changing the BAtsmans
		if(StaticVariables.Inst.NoOfWicketsfall < 10)
		{
			BattingTeamPlayerNames[PlayersStrikingpositions[0]].color = Color.black;
			BattingTeamPlayerNames[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerFours[PlayersStrikingpositions[0]].color = Color.black;
			BattingTeamPlayerFours[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerRuns[PlayersStrikingpositions[0]].color = Color.black;
			BattingTeamPlayerRuns[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerSR[PlayersStrikingpositions[0]].color = Color.black;
			BattingTeamPlayerSR[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerSixes[PlayersStrikingpositions[0]].color = Color.black;
			BattingTeamPlayerSixes[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerBall[PlayersStrikingpositions[0]].color = Color.black;
			BattingTeamPlayerBall[PlayersStrikingpositions[1]].color = Color.black;
		}

		if(StaticVariables.Inst.NoOfWicketsfall >= 10)
		{
			BattingTeamPlayerNames[PlayersStrikingpositions[0]].color = Color.white;
			BattingTeamPlayerNames[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerFours[PlayersStrikingpositions[0]].color = Color.white;
			BattingTeamPlayerFours[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerRuns[PlayersStrikingpositions[0]].color = Color.white;
			BattingTeamPlayerRuns[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerSR[PlayersStrikingpositions[0]].color = Color.white;
			BattingTeamPlayerSR[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerSixes[PlayersStrikingpositions[0]].color = Color.white;
			BattingTeamPlayerSixes[PlayersStrikingpositions[1]].color = Color.black;
			BattingTeamPlayerBall[PlayersStrikingpositions[0]].color = Color.white;
			BattingTeamPlayerBall[PlayersStrikingpositions[1]].color = Color.black;
		}

		if(StaticVariables.Inst.NoOfWicketsfall > 0)
		{
			for(int i= 0; i < StaticVariables.Inst.NoOfWicketsfall; i++)
			{
				BattingTeamPlayerNames[StaticVariables.Inst.Batsmanwhoareout[i]].color = Color.white;
				BattingTeamPlayerFours[StaticVariables.Inst.Batsmanwhoareout[i]].color = Color.white;
				BattingTeamPlayerRuns[StaticVariables.Inst.Batsmanwhoareout[i]].color = Color.white;
				BattingTeamPlayerSR[StaticVariables.Inst.Batsmanwhoareout[i]].color = Color.white;
				BattingTeamPlayerSixes[StaticVariables.Inst.Batsmanwhoareout[i]].color = Color.white;
				BattingTeamPlayerBall[StaticVariables.Inst.Batsmanwhoareout[i]].color = Color.white;
			}
		}
			
		// Shows completed overs and balls of the current over, for example "1.4", with the innings
		// length in brackets.
		Currentovers.text = StaticVariables.Inst.NoOfOversDone.ToString() + "." + StaticVariables.Inst.NoOfBallsDone.ToString();
		TotalOvers.text = "(" + StaticVariables.Inst.TotalOvers.ToString() + ")";

		TargetText.text = "Target : " + StaticVariables.Inst.TargetRuns;

		// Turns on the non-striker model named for the opposite side to the current delivery. If
		// both flags are false nothing changes; if both are true, the second block wins.
		if(BallController.Inst.isoverthewicket)
		{
			Nonstrikebatsmanoverthewicket.gameObject.SetActive(false);
			NonstrikebatsmanRoundthewicket.gameObject.SetActive(true);
		}

		if(BallController.Inst.isroundthewicket)
		{
			Nonstrikebatsmanoverthewicket.gameObject.SetActive(true);
			NonstrikebatsmanRoundthewicket.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Disables only the Text components of rows 0 to 10, so the GameObjects stay active and
	/// UpdateTexts can re-enable the rows that have batted.
	/// </summary>
	public void MakeTextsFalse()
	{
		for(int i = 0; i < 11; i++)
		{
			BattingTeamPlayerRuns[i].enabled = false;
			BattingTeamPlayerSR[i].enabled = false;
			BattingTeamPlayerSixes[i].enabled = false;
			BattingTeamPlayerFours[i].enabled = false;
			BattingTeamPlayerBall[i].enabled = false;
		}
	}

	/// <summary>
	/// Prepares the next delivery. It sets GameState to "Bowling", clears the per-ball PlayerPrefs
	/// flags, removes and resets the ball, and hides the bowler, then hands off to the controller
	/// for the selected length. It does nothing before the tutorial is done or after the match
	/// ends.
	/// </summary>
	public void CheeckWhickeModeAndDeliverBall()
	{
		
		if(PlayerPrefs.GetInt("IsTutorialDone") > 0)
		{
			if(!isGameFinished)
			{
				StaticVariables.Inst.GameState = "Bowling";

				PlayerPrefs.SetInt("PlayedAnyShot",0);

				PlayerPrefs.SetInt("BallLeftTheBatsman",0);
				PlayerPrefs.SetInt("StopTheBall",0);

				BallController.Inst.DestroyBall();
				BallController.Inst.ResetAll();

				BallInitializer.Inst.MakeBowlerDeActive();

				if(StaticVariables.Inst.SelectedOvers == "2Overs")
				{
					print("2Overs");
					TwoOversController();
				}

				else if(StaticVariables.Inst.SelectedOvers == "5Overs")
				{	
					print("5Overs");
					FiveOversController();
				}

				else if(StaticVariables.Inst.SelectedOvers == "10Overs")
				{
					print("10Overs");
					TenOversController();
				}
			}
		}
	}
		
	/// <summary>
	/// Called once per ball and once after NextOver. Below 6 balls it launches a delivery; at
	/// exactly 6 it ends the over instead, and values above 6 do nothing.
	/// </summary>
	void TwoOversController()
	{

		if(StaticVariables.Inst.NoOfBallsDone < 6)
		{
			// In the first over every ball repeats the opening style from StartTheMatch. From the
			// second over on, the style comes from whichbowler and the side drawn in
			// CheckAndLoadBowler.
			if(StaticVariables.Inst.NoOfOversDone <= 0)
			{
				print("FirstOver");
				StartingBowlerToBowl();
			}

			if(StaticVariables.Inst.NoOfOversDone > 0)
			{
				print("SecondOver");

				if(whichbowler == 0)
				{
					if(randomnumforoverOrRountdtheWicket == 0)
					{
						BallInitializer.Inst.FastRightHandOverWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 1)
					{
						BallInitializer.Inst.FastRightHandRoundtheWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 2)
					{
						BallInitializer.Inst.FastRightHandOverWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 3)
					{
						BallInitializer.Inst.FastRightHandRoundtheWicket();
					}
				}

				if(whichbowler == 1)
				{
					if(randomnumforoverOrRountdtheWicket == 0)
					{
						BallInitializer.Inst.FastLeftHandRoundtheWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 1)
					{
						BallInitializer.Inst.FastLeftHandOverWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 2)
					{
						BallInitializer.Inst.FastLeftHandRoundtheWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 3)
					{
						BallInitializer.Inst.FastLeftHandOverWicket();
					}
				}

				if(whichbowler == 2)
				{
					if(randomnumforoverOrRountdtheWicket == 0)
					{
						BallInitializer.Inst.SpinRightHandOverWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 1)
					{
						BallInitializer.Inst.SpinRightHandRoundtheWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 2)
					{
						BallInitializer.Inst.SpinRightHandOverWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 3)
					{
						BallInitializer.Inst.SpinRightHandRoundtheWicket();
					}
				}

				if(whichbowler == 3)
				{
					if(randomnumforoverOrRountdtheWicket == 0)
					{
						BallInitializer.Inst.SpinLeftHandRoundtheWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 1)
					{
						BallInitializer.Inst.SpinLeftHandOverWicket();

					}

					if(randomnumforoverOrRountdtheWicket == 2)
					{
						BallInitializer.Inst.SpinLeftHandRoundtheWicket();
					}

					if(randomnumforoverOrRountdtheWicket == 3)
					{
						BallInitializer.Inst.SpinLeftHandOverWicket();
					}
				}
			}
		}

		// Credits the finished over to the active bowler, marks the state as "OverDone", and after
		// 1 second shows the scoreboard and next-over panel.
		if(StaticVariables.Inst.NoOfBallsDone == 6)
		{
			StaticVariables.Inst.NoOfOversBowledbyBowler[whichbowler] = StaticVariables.Inst.NoOfOversBowledbyBowler[whichbowler] + 1;
			print("OverDone you Can change the bolwer now");

			StaticVariables.Inst.GameState = "OverDone";

			Invoke("OverDoneChangeTheBowler",1f);
		}
	}

	/// <summary>
	/// Swaps striker and non-striker. Example: {2,0} becomes {0,2}. PresentStrikigbatsman follows
	/// the new striker.
	/// </summary>
	public void ChangeBatsmanStrike()
	{
		int NewBatsman1 = PlayersStrikingpositions[0];
		int NewBatsman2 = PlayersStrikingpositions[1];

		PlayersStrikingpositions = new int[2] {NewBatsman2,NewBatsman1};

		PresentStrikigbatsman = PlayersStrikingpositions[0];
	}

	/// <summary>
	/// Expects NoOfWicketsfall to be already increased by the caller, as SaveMeClose does. The next
	/// batsman in order is wickets+1 (after the first wicket, position 2). He takes the striker
	/// slot, which assumes the striker was the one dismissed.
	/// </summary>
	public void Batsmanoutreplacehim()
	{
		if(StaticVariables.Inst.NoOfWicketsfall < 10)
		{
			int NewBatsman1 = StaticVariables.Inst.NoOfWicketsfall+1;
			int NewBatsman2 = PlayersStrikingpositions[1];

			PlayersStrikingpositions = new int[2] {NewBatsman1,NewBatsman2};

			PresentStrikigbatsman = PlayersStrikingpositions[0];

			for(int i = 0; i < PlayerOnCrease.Length; i++)
			{
				PlayerOnCrease[i].gameObject.SetActive(false);
			}

			PlayerOnCrease[PlayersStrikingpositions[0]].gameObject.SetActive(true);
			PlayerOnCrease[PlayersStrikingpositions[1]].gameObject.SetActive(true);
			print("Batssss");
		}

		// All out: no replacement comes in. The dismissed striker's model is hidden and the
		// non-striker's stays active.
		if(StaticVariables.Inst.NoOfWicketsfall >= 10)
		{
			PlayerOnCrease[PlayersStrikingpositions[0]].gameObject.SetActive(false);
			PlayerOnCrease[PlayersStrikingpositions[1]].gameObject.SetActive(true);

		}
	}


	//#################BatsmanTimming
	public void EarlyShot()
	{
		if(PlayerPrefs.GetInt("ISShownTiming") == 0)
		{
			for(int i = 0; i < BatsmanTimming.Length; i++)
			{
				BatsmanTimming[i].gameObject.SetActive(false);
			}

			BatsmanTimming[0].gameObject.SetActive(true);
			PlayerPrefs.SetInt("ISShownTiming",1);
		}
	}

	public void GoodShot()
	{
		if(PlayerPrefs.GetInt("ISShownTiming") == 0)
		{
			for(int i = 0; i < BatsmanTimming.Length; i++)
			{
				BatsmanTimming[i].gameObject.SetActive(false);
			}

			BatsmanTimming[1].gameObject.SetActive(true);
			PlayerPrefs.SetInt("ISShownTiming",1);
		}
	}

	public void PerfectShot()
	{
		if(PlayerPrefs.GetInt("ISShownTiming") == 0)
		{
			for(int i = 0; i < BatsmanTimming.Length; i++)
			{
				BatsmanTimming[i].gameObject.SetActive(false);

			}

			BatsmanTimming[2].gameObject.SetActive(true);
			PlayerPrefs.SetInt("ISShownTiming",1);
		}

	}

	public void LateShot()
	{
		if(PlayerPrefs.GetInt("ISShownTiming") == 0)
		{
			for(int i = 0; i < BatsmanTimming.Length; i++)
			{
				BatsmanTimming[i].gameObject.SetActive(false);
			}

			BatsmanTimming[3].gameObject.SetActive(true);
			PlayerPrefs.SetInt("ISShownTiming",1);
		}
	}

	/// <summary>
	/// Hides every timing label without touching the ISShownTiming latch.
	/// </summary>
	public void BatsmantimingallShotsfalse()
	{
		for(int i = 0; i < BatsmanTimming.Length; i++)
		{
			BatsmanTimming[i].gameObject.SetActive(false);

		}
	}

	//#############RunsDone
	public void Make2RunsTrue()
	{
		RunsObj[0].gameObject.SetActive(true);
	}

	public void Make3RunsTrue()
	{
		RunsObj[1].gameObject.SetActive(true);
	}

	public void Make4RunsTrue()
	{
		RunsObj[2].gameObject.SetActive(true);
	}

	public void Make6RunsTrue()
	{
		RunsObj[3].gameObject.SetActive(true);
	}

	public void MakeAllRunsFalse()
	{
		for(int i = 0; i < RunsObj.Length; i++)
		{
			RunsObj[i].gameObject.SetActive(false);
		}
	}
		
	void TempCheck()
	{
	}
		
	/// <summary>
	/// Same mapping as StartTheMatch, but it leaves WhichBowlerBowled alone, so it can run for
	/// every ball of the first over.
	/// </summary>
	void StartingBowlerToBowl()
	{
		if(StartingBowler == 0)
		{
			BallInitializer.Inst.FastRightHandOverWicket();
		}

		if(StartingBowler == 1)
		{
			BallInitializer.Inst.FastLeftHandOverWicket();
		}

		if(StartingBowler == 2)
		{
			BallInitializer.Inst.FastRightHandRoundtheWicket();
		}

		if(StartingBowler == 3)
		{
			BallInitializer.Inst.FastLeftHandRoundtheWicket();
		}
	}

	/// <summary>
	/// Draws the side for the new over, picks one of the three eligible bowlers, then rebuilds the
	/// list without him. Example: the list is {1,2,3} and index 2 is drawn, so whichbowler becomes
	/// 3 and the list becomes {0,1,2}.
	/// </summary>
	void CheckAndLoadBowler()
	{
		randomnumforoverOrRountdtheWicket = UnityEngine.Random.Range(0,4);

		whichbowler = WhichBowlerBowled[UnityEngine.Random.Range(0,WhichBowlerBowled.Length)];

		if(whichbowler == 0)
		{
			WhichBowlerBowled = new int[3] {1,2,3};
		}

		if(whichbowler == 1)
		{
			WhichBowlerBowled = new int[3] {0,2,3};
		}

		if(whichbowler == 2)
		{
			WhichBowlerBowled = new int[3] {0,1,3};
		}

		if(whichbowler == 3)
		{
			WhichBowlerBowled = new int[3] {0,1,2};
		}
	}


	void FiveOversController()
	{


	}

	void TenOversController()
	{


	}

	/// <summary>
	/// Runs 1 second after the sixth ball through Invoke. It shows the scoreboard and the NextOver
	/// panel, and requests an ad when GirlGameConfigs.mee exists.
	/// </summary>
	void OverDoneChangeTheBowler()
	{
		ScoreBoardObj.gameObject.SetActive(true);

		NextOverObj.gameObject.SetActive(true);

		if(GirlGameConfigs.mee)
		{
			GirlGameConfigs.mee.showRotationAds(1, AdsPageType.prelf);
		}

	}

	/// <summary>
	/// Shows an ad only when the counter equals 2, then resets it to 0.
	/// </summary>
	void CheckForAd()
	{
		if(TempForAdsCount == 2)
		{
			if(GirlGameConfigs.mee)
			{
				GirlGameConfigs.mee.showRotationAds(1, AdsPageType.prelf);
			}

			TempForAdsCount = 0;
		}
	}

	/// <summary>
	/// Dispatches UI buttons by exact string. The button sound plays for every call, including
	/// unknown strings.
	/// </summary>
	public void ButtonActions(string ClickedButton)
	{
		SoundController.Inst.LoadButtonSound();

		if(ClickedButton == "NextOver")
		{
			// Increments the completed-over count and resets the balls for the new over. The
			// panels are closed before any new delivery starts.
			MakeStadiumPavilionChange();

			StaticVariables.Inst.NoOfOversDone = StaticVariables.Inst.NoOfOversDone + 1;
			StaticVariables.Inst.NoOfBallsDone = 0;

			NextOverObj.gameObject.SetActive(false);
			ScoreBoardObj.gameObject.SetActive(false);
					
			// Order matters: CheckAndLoadBowler must run before TwoOversController so the first
			// ball uses the new bowler and side. With balls now 0, TwoOversController launches a
			// delivery. The strike then swaps for the end of the over, and handedness is chosen
			// for the new striker.
			if(StaticVariables.Inst.NoOfOversDone < StaticVariables.Inst.TotalOvers)
			{
				
					if(!isGameFinished)
					{
						

						CheckAndLoadBowler();
					
						TwoOversController();

						ChangeBatsmanStrike();

						ChangeLeftAndRightBatsman();

						if(BallController.Inst.IsLeftHAndBatsman)
						{
							LeftHandbatsman.gameObject.GetComponent<BatsmanAnimatorController>().BackToIdle2();
						}

						else if(BallController.Inst.IsRightHAndBatsman)
						{
							RightHandBatsman.gameObject.GetComponent<BatsmanAnimatorController>().BackToIdle2();
						}

						if(GirlGameConfigs.mee)
						{
							GirlGameConfigs.mee.showRotationAds(1, AdsPageType.ingame);
						}
					}

			}
				
			// Reaching the over limit without the target is a loss. Example: with TotalOvers 2,
			// the second NextOver brings the count to 2 and the lose screen shows.
			if(StaticVariables.Inst.NoOfOversDone >= StaticVariables.Inst.TotalOvers)
			{
				if(!isGameFinished)
				{
					print("BowlingTeamWon");
					isGameFinished = true;
					PreandPostGameManager.Inst.MakeLoseObjTrue();
				}
			}
		}

		if(ClickedButton == "BowledContinue")
		{
			// With batsmen still left, play resumes. The ball is reset, the bowled flag is cleared
			// after 2 seconds, the next delivery starts and the normal stumps return. Handedness
			// is then set for the new striker placed by Batsmanoutreplacehim.
			if(StaticVariables.Inst.NoOfWicketsfall < 10)
			{
				BallController.Inst.ResetAll1();

				Invoke("MakeIsBatsManBowledZero",2f);

				Bowledobj.gameObject.SetActive(false);
				ScoreBoardObj.gameObject.SetActive(false);

				CheeckWhickeModeAndDeliverBall();

				NormalWicketsEnable();

				if(BallController.Inst.IsLeftHAndBatsman)
				{
					LeftHandbatsman.gameObject.GetComponent<BatsmanAnimatorController>().BackToIdle2();
				}

				else if(BallController.Inst.IsRightHAndBatsman)
				{
					RightHandBatsman.gameObject.GetComponent<BatsmanAnimatorController>().BackToIdle2();
				}

				ChangeLeftAndRightBatsman();
			}

			if(StaticVariables.Inst.NoOfWicketsfall >= 10)
			{
				Bowledobj.gameObject.SetActive(false);
				ScoreBoardObj.gameObject.SetActive(false);

				PreandPostGameManager.Inst.MakeLoseObjTrue();
			}

		}
		if(ClickedButton == "Pause")
		{
			PauseObj.gameObject.SetActive(true);
			// Setting timeScale to 0 freezes scaled time, which also holds any pending Invoke
			// calls until resume.
			Time.timeScale = 0; 
		}

		if(ClickedButton == "PauseHome")
		{
			// timeScale carries across scene loads, so it is restored before loading the menu to
			// keep the menu from starting frozen.
			Time.timeScale = 1; 
			PauseObj.gameObject.SetActive(false);
			Application.LoadLevel("Menu");
		}

		if(ClickedButton == "PauseMoreGames")
		{
			NewUI.Instance.MoreGames();
		}

		if(ClickedButton == "PauseResume")
		{
			Time.timeScale = 1; 
			PauseObj.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Invoked 2 seconds after play resumes following a wicket, so the bowled flag stays set
	/// through the reset.
	/// </summary>
	public void MakeIsBatsManBowledZero()
	{
		PlayerPrefs.SetInt("CheckifBatsmanBowled",0);
	}

	/// <summary>
	/// Swaps which pavilion of the current stadium is shown. If neither of the pair is active,
	/// nothing changes.
	/// </summary>
	public void MakeStadiumPavilionChange()
	{
		if(randomNumForStadium == 1)
		{
			if(Stadium1Pavilion1.gameObject.activeInHierarchy)
			{
				Stadium1Pavilion1.gameObject.SetActive(false);
				Stadium1Pavilion2.gameObject.SetActive(true);
			}

			else if(Stadium1Pavilion2.gameObject.activeInHierarchy)
			{
				Stadium1Pavilion1.gameObject.SetActive(true);
				Stadium1Pavilion2.gameObject.SetActive(false);
			}
		}

		if(randomNumForStadium == 2)
		{
			if(Stadium2Pavilion1.gameObject.activeInHierarchy)
			{
				Stadium2Pavilion1.gameObject.SetActive(false);
				Stadium2Pavilion2.gameObject.SetActive(true);
			}

			else if(Stadium2Pavilion2.gameObject.activeInHierarchy)
			{
				Stadium2Pavilion1.gameObject.SetActive(true);
				Stadium2Pavilion2.gameObject.SetActive(false);
			}
		}

		if(randomNumForStadium == 3)
		{
			if(Stadium3Pavilion1.gameObject.activeInHierarchy)
			{
				Stadium3Pavilion1.gameObject.SetActive(false);
				Stadium3Pavilion2.gameObject.SetActive(true);
			}

			else if(Stadium3Pavilion2.gameObject.activeInHierarchy)
			{
				Stadium3Pavilion1.gameObject.SetActive(true);
				Stadium3Pavilion2.gameObject.SetActive(false);
			}
		}
	}

	public void NormalWicketsEnable()
	{
		NormalWickets.gameObject.SetActive(true);
		BowledWickets.gameObject.SetActive(false);
	}

	public void BowledWicketsEnable()
	{
		NormalWickets.gameObject.SetActive(false);
		BowledWickets.gameObject.SetActive(true);
	}

	public void MakeBowledObjtrue()
	{
		Bowledobj.gameObject.SetActive(true);
		ScoreBoardObj.gameObject.SetActive(true);
	}

	public void MakeSaveMeObjtrue()
	{
		SaveMeOBj.gameObject.SetActive(true);
	}

	/// <summary>
	/// Requests a rewarded video from GirlGameConfigs.mee with the fullhealthresume reward type.
	/// </summary>
	public void SaveMe()
	{
		print ("SaveMe");

		GirlGameConfigs.mee.showAnyRewardedVideo(GTARewardType.fullhealthresume);
	}

	/// <summary>
	/// Resumes as "BowledContinue" does, but with no wicket recorded: the striker stays and no
	/// wicket count changes.
	/// </summary>
	public void SavePlayer()
	{
		SaveMeOBj.gameObject.SetActive(false);
		BallController.Inst.ResetAll1();

		Invoke("MakeIsBatsManBowledZero",2f);

		Bowledobj.gameObject.SetActive(false);
		ScoreBoardObj.gameObject.SetActive(false);

		CheeckWhickeModeAndDeliverBall();

		NormalWicketsEnable();

		if(BallController.Inst.IsLeftHAndBatsman)
		{
			LeftHandbatsman.gameObject.GetComponent<BatsmanAnimatorController>().BackToIdle2();
		}

		else if(BallController.Inst.IsRightHAndBatsman)
		{
			RightHandBatsman.gameObject.GetComponent<BatsmanAnimatorController>().BackToIdle2();
		}


		ChangeLeftAndRightBatsman();
	}

	/// <summary>
	/// Declining the save records the wicket. The bowler is credited, the striker is stored at the
	/// slot for the current count, and only then is the count increased, so the first wicket lands
	/// in slot 0. Batsmanoutreplacehim then reads the increased count.
	/// </summary>
	public void SaveMeClose()
	{
		SaveMeOBj.gameObject.SetActive(false);

		StaticVariables.Inst.NoOfWicketstakenbyBowler[GameController.Inst.whichbowler] = StaticVariables.Inst.NoOfWicketstakenbyBowler[GameController.Inst.whichbowler]+1;
		StaticVariables.Inst.Batsmanwhoareout[StaticVariables.Inst.NoOfWicketsfall] =  GameController.Inst.PresentStrikigbatsman;
		StaticVariables.Inst.NoOfWicketsfall = StaticVariables.Inst.NoOfWicketsfall + 1;

		MakeBowledObjtrue();
		GameController.Inst.Batsmanoutreplacehim();
	}

	/// <summary>
	/// Reads the striker's entry in the selected team's handedness table: 0 means right-handed and
	/// 1 left-handed. Any other value leaves the current model in place.
	/// </summary>
	public void ChangeLeftAndRightBatsman()
	{
		if(PlayerPrefs.GetInt("IsTutorialDone") > 0)
		{
			if(StaticVariables.Inst.IsInternational)
			{
				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 1)
				{
					if(StaticVariables.Inst.AustraliaRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.AustraliaRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 2)
				{
					if(StaticVariables.Inst.IndianRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.IndianRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 3)
				{
					if(StaticVariables.Inst.EnglandRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.EnglandRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 4)
				{
					if(StaticVariables.Inst.SouthAfricaRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.SouthAfricaRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 5)
				{
					if(StaticVariables.Inst.NewZealandRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.NewZealandRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 6)
				{
					if(StaticVariables.Inst.PakistanRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.PakistanRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 7)
				{
					if(StaticVariables.Inst.WestIndiesRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.WestIndiesRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 8)
				{
					if(StaticVariables.Inst.SrilankaRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.SrilankaRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}
			}

			if(StaticVariables.Inst.IsIpl)
			{
				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 1)
				{
					if(StaticVariables.Inst.HyderabadRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.HyderabadRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 2)
				{
					if(StaticVariables.Inst.MumbaiRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.MumbaiRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 3)
				{
					if(StaticVariables.Inst.BangloreRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.BangloreRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 4)
				{
					if(StaticVariables.Inst.KolkataRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.KolkataRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 5)
				{
					if(StaticVariables.Inst.PunjabRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.PunjabRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 6)
				{
					if(StaticVariables.Inst.DelhiRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.DelhiRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 7)
				{
					if(StaticVariables.Inst.PuneRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.PuneRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}

				if(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam") == 8)
				{
					if(StaticVariables.Inst.GujratRightAndLeftPlayers[PlayersStrikingpositions[0]] == 0)
					{
						RightHand();
					}

					else if(StaticVariables.Inst.GujratRightAndLeftPlayers[PlayersStrikingpositions[0]] == 1)
					{
						LefttHand();
					}
				}
			}
		}
	}

	/// <summary>
	/// Keeps the visible model and BallController's flags in step, with exactly one hand active.
	/// The animation methods rely on these flags to find the active model.
	/// </summary>
	public void RightHand()
	{
		RightHandBatsman.gameObject.SetActive(true);
		LeftHandbatsman.gameObject.SetActive(false);

		BallController.Inst.IsLeftHAndBatsman = false;
		BallController.Inst.IsRightHAndBatsman = true;
	}

	public void LefttHand()
	{
		RightHandBatsman.gameObject.SetActive(false);
		LeftHandbatsman.gameObject.SetActive(true);

		BallController.Inst.IsLeftHAndBatsman = true;
		BallController.Inst.IsRightHAndBatsman = false;
	}

	/// <summary>
	/// Forwards the input to the animator on whichever batsman model the handedness flags mark as
	/// active. If neither flag is set, nothing happens.
	/// </summary>
	public void LeftButtonAction()
	{
		if(BallController.Inst.IsLeftHAndBatsman)
		{
			LeftHandbatsman.gameObject.GetComponent<BatsmanAnimatorController>().Left();
		}

		else if(BallController.Inst.IsRightHAndBatsman)
		{
			RightHandBatsman.gameObject.GetComponent<BatsmanAnimatorController>().Left();
		}
	}

	public void RightButtonAction()
	{
		if(BallController.Inst.IsLeftHAndBatsman)
		{
			LeftHandbatsman.gameObject.GetComponent<BatsmanAnimatorController>().right();
		}

		else if(BallController.Inst.IsRightHAndBatsman)
		{
			RightHandBatsman.gameObject.GetComponent<BatsmanAnimatorController>().right();
		}
	}

}
