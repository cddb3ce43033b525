/*
 * Runs a three-round, eight-team knockout bracket screen and uses either the international or the
 * IPL flag set, depending on the flags in StaticVariables.Inst. On a first visit the player picks
 * a team through ButtonActions. That calls Round1Manager, which shuffles the other seven teams
 * into the round-one slots and saves every slot in PlayerPrefs. On later visits Start reads
 * TotalMatchesPlayedInTournament and rebuilds the screen. LoadRound1Teams and LoadRound2Teams only
 * redraw saved slots, while Round2Manager and Round3Manager also draw the next opponents at random
 * and save them. Some keys store team numbers one-based and others zero-based, so each read
 * subtracts 1 only where the writer did not.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


public class TournmentManager : MonoBehaviour {

	public GameObject SelectTeamObj;

	public GameObject TournmentObj;

	public GameObject SelectTeamObjIPL;

	public GameObject ContinueObj;

	public int RandomNum;

	/// <summary>
	/// Flag sprites are indexed by zero-based team number; the code reaches index MaxNum - 1, so
	/// each array needs at least MaxNum sprites.
	/// </summary>
	public Sprite[] AllFlags;

	public Sprite[] AllFlagsIPL;

	public GameObject Round1GroupAMatch1Team1;

	public GameObject Round1GroupAMatch1Team2;

	public GameObject Round1GroupAMatch2Team1;

	public GameObject Round1GroupAMatch2Team2;

	public GameObject Round1GroupBMatch1Team1;

	public GameObject Round1GroupBMatch1Team2;

	public GameObject Round1GroupBMatch2Team1;

	public GameObject Round1GroupBMatch2Team2;

	/// <summary>
	/// Pool of one-based team numbers 1..MaxNum that Round1Manager fills and then drains while
	/// shuffling.
	/// </summary>
	public List<int> uniqueNumbers;

	/// <summary>
	/// Shuffled one-based numbers of the seven opponents: index 0 faces the player, and indices
	/// 1-2, 3-4 and 5-6 are the other three round-one pairs.
	/// </summary>
	public List<int> finishedList;

	/// <summary>
	/// Team count; it also sets the range of team-button names "1".."MaxNum" that ButtonActions
	/// accepts.
	/// </summary>
	public int MaxNum = 8;

	/// <summary>
	/// Each array holds the two one-based team numbers of one round-one match, read back in
	/// Round2Manager, which draws one of them for round two.
	/// </summary>
	public int[] Match2TeamDetails;

	public int[] Match3TeamDetails;

	public int[] Match4TeamDetails;

	/// <summary>
	/// The other round-two pair, from which Round3Manager draws the final opponent.
	/// </summary>
	public int[] FinalMatchDetails;

	public GameObject Round2GroupAMatch1Team1;

	public GameObject Round2GroupAMatch1Team2;

	public GameObject Round2GroupBMatch2Team1;

	public GameObject Round2GroupBMatch2Team2;

	public GameObject Round3Team1;

	public GameObject Round3Team2;

	public GameObject Round2Obj;
	
	public GameObject Round3Obj;

	/// <summary>
	/// Chooses between the team picker and the bracket from saved flags; the match settings at the
	/// end are applied on every visit either way.
	/// </summary>
	void Start () {

		// A value of 0 also covers a first run, since GetInt returns 0 for an absent key; if
		// neither mode flag is set, no panel is switched here.
		if (PlayerPrefs.GetInt ("IsSelectedTournmentTeam") == 0) {

			if(StaticVariables.Inst.IsInternational){
				SelectTeamObj.gameObject.SetActive(true);
				TournmentObj.gameObject.SetActive(false);
				ContinueObj.gameObject.SetActive(false);
			}
			else if(StaticVariables.Inst.IsIpl){
				SelectTeamObjIPL.gameObject.SetActive(true);
				TournmentObj.gameObject.SetActive(false);
				ContinueObj.gameObject.SetActive(false);
			}
		
		
		}
		if (PlayerPrefs.GetInt ("IsSelectedTournmentTeam") > 0) {
			SelectTeamObj.gameObject.SetActive(false);
			SelectTeamObjIPL.gameObject.SetActive(false);
			TournmentObj.gameObject.SetActive(true);
			ContinueObj.gameObject.SetActive(true);

			// TotalMatchesPlayedInTournament picks the stage: 0 redraws saved round one, 1 sets up
			// round two, 2 sets up the final, and any other value leaves only the panels switched
			// on.
			if(PlayerPrefs.GetInt("TotalMatchesPlayedInTournament") == 0 ){
				LoadRound1Teams();
			}
			if(PlayerPrefs.GetInt("TotalMatchesPlayedInTournament") == 1 ){
				Round2Manager();
			
			}
			if(PlayerPrefs.GetInt("TotalMatchesPlayedInTournament") == 2 ){
				Round3Manager();
			
			}
		}

	



		// Tournament matches are set to hard difficulty and 10 overs; these writes come after
		// ResetAll, so that call cannot undo them.
		StaticVariables.Inst.ResetAll ();
		StaticVariables.Inst.ISHard = true;
		StaticVariables.Inst.IsEasy = false;
		StaticVariables.Inst.IsMedium = false;
		StaticVariables.Inst.TotalOvers = 10;

		
	}
	
	void Update () {
	
	}
	
	/// <summary>
	/// Redraws the round-one flags from saved keys with no random draw. The player's key is
	/// one-based, hence the - 1; the other slot keys were saved by Round1Manager as zero-based
	/// indices and are used directly.
	/// </summary>
	void LoadRound1Teams(){

		if (StaticVariables.Inst.IsInternational) {
			Round1GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round1GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupAMatch1Team2")];
			Round1GroupAMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupAMatch2Team1")];
			Round1GroupAMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupAMatch2Team2")];
			
			Round1GroupBMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupBMatch1Team1")];
			Round1GroupBMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupBMatch1Team2")];
			Round1GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupBMatch2Team1")];
			Round1GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("Round1GroupBMatch2Team2")];
		
		}

		else if (StaticVariables.Inst.IsIpl) {
			Round1GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round1GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupAMatch1Team2")];
			Round1GroupAMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupAMatch2Team1")];
			Round1GroupAMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupAMatch2Team2")];

			Round1GroupBMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupBMatch1Team1")];
			Round1GroupBMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupBMatch1Team2")];
			Round1GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupBMatch2Team1")];
			Round1GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("Round1GroupBMatch2Team2")];

		}

	}

	/// <summary>
	/// Redraws the round-two flags from the zero-based randomnumformatch keys saved by
	/// Round2Manager; Round3Manager calls it so the earlier round stays visible.
	/// </summary>
	void LoadRound2Teams(){

		if (StaticVariables.Inst.IsInternational) {
			Round2GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round2GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("randomnumformatch2")];
			Round2GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("randomnumformatch3")];
			Round2GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("randomnumformatch4")];
		} 

	   else if (StaticVariables.Inst.IsIpl) {
			Round2GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round2GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("randomnumformatch2")];
			Round2GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("randomnumformatch3")];
			Round2GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("randomnumformatch4")];
		}

	}

	/// <summary>
	/// Builds round one right after the player picks a team. It shuffles the seven other team
	/// numbers into the slots, then saves zero-based slot keys for LoadRound1Teams and one-based
	/// pairs for Round2Manager.
	/// </summary>
	void Round1Manager(){

		if (StaticVariables.Inst.IsInternational) {
			Round1GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
		} 
		else if (StaticVariables.Inst.IsIpl) {
			Round1GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
		
		}
		for (int i = 0; i < MaxNum; i++) {
			
			uniqueNumbers.Add (i + 1);
		}

		
		// Removes the player's own team so it cannot be drawn as an opponent, which leaves MaxNum
		// - 1 numbers in the pool.
		if (uniqueNumbers.Contains (PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam"))) {
			uniqueNumbers.Remove (PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam"));
		}
		
		// Draws without replacement: each pass takes a random remaining number and removes it, so
		// finishedList ends as a shuffle. For example, player 3 leaves {1,2,4,5,6,7,8}, which
		// could become [5,1,8,2,7,4,6].
		for (int j = 0; j < MaxNum - 1; j++) {
			
			// Random.Range with int arguments excludes the maximum, so the index stays inside the
			// shrinking pool.
			int number = uniqueNumbers [Random.Range (0, uniqueNumbers.Count)];
			
			finishedList.Add (number);
			
			uniqueNumbers.Remove (number);
		}
		
		
		
		if (StaticVariables.Inst.IsInternational) {
			Round1GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [0] - 1];
			Round1GroupAMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [1] - 1];
			Round1GroupAMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [2] - 1];
			
			
			Round1GroupBMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [3] - 1];
			Round1GroupBMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [4] - 1];
			Round1GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [5] - 1];
			Round1GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [finishedList [6] - 1];
		} else if (StaticVariables.Inst.IsIpl) {
			Round1GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [0] - 1];
			Round1GroupAMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [1] - 1];
			Round1GroupAMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [2] - 1];
			
			
			Round1GroupBMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [3] - 1];
			Round1GroupBMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [4] - 1];
			Round1GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [5] - 1];
			Round1GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [finishedList [6] - 1];
		
		}
		PlayerPrefs.SetInt ("QuickMatchOpponentSelectedTeam", finishedList [0]);
		
		// Slot keys are zero-based sprite indices; in the example, Round1GroupAMatch1Team2 gets 4
		// for team 5.
		PlayerPrefs.SetInt ("Round1GroupAMatch1Team2", finishedList [0] - 1);
		PlayerPrefs.SetInt ("Round1GroupAMatch2Team1", finishedList [1] - 1);
		PlayerPrefs.SetInt ("Round1GroupAMatch2Team2", finishedList [2] - 1);
		
		PlayerPrefs.SetInt ("Round1GroupBMatch1Team1", finishedList [3] - 1);
		PlayerPrefs.SetInt ("Round1GroupBMatch1Team2", finishedList [4] - 1);
		PlayerPrefs.SetInt ("Round1GroupBMatch2Team1", finishedList [5] - 1);
		PlayerPrefs.SetInt ("Round1GroupBMatch2Team2", finishedList [6] - 1);
		
		// Round-two pairs are saved one-based; in the example, teams 1 and 8 go to Match2.
		PlayerPrefs.SetInt ("Round2Match2TeamDetails0", finishedList [1] );
		PlayerPrefs.SetInt ("Round2Match2TeamDetails1", finishedList [2] );
		
		PlayerPrefs.SetInt ("Round2Match3TeamDetails0", finishedList [3] );
		PlayerPrefs.SetInt ("Round2Match3TeamDetails1", finishedList [4]);
		
		PlayerPrefs.SetInt ("Round2Match4TeamDetails0", finishedList [5] );
		PlayerPrefs.SetInt ("Round2Match4TeamDetails1", finishedList [6]);
	}

   /// <summary>
   /// Sets up round two once one tournament match has been played. It redraws round one, then picks
   /// one team at random from each of the other round-one pairs. Start calls it whenever the count
   /// is 1, so each such visit repeats the draw and saves it again.
   /// </summary>
   void Round2Manager(){


		LoadRound1Teams ();
		Match2TeamDetails [0] = PlayerPrefs.GetInt ("Round2Match2TeamDetails0");
		Match2TeamDetails [1] = PlayerPrefs.GetInt ("Round2Match2TeamDetails1");

		Match3TeamDetails [0] = PlayerPrefs.GetInt ("Round2Match3TeamDetails0");
		Match3TeamDetails [1] = PlayerPrefs.GetInt ("Round2Match3TeamDetails1");

		Match4TeamDetails [0] = PlayerPrefs.GetInt ("Round2Match4TeamDetails0");
		Match4TeamDetails [1] = PlayerPrefs.GetInt ("Round2Match4TeamDetails1");

		 
		Round2Obj.gameObject.SetActive (true);
		// With arrays of length 2, Random.Range(0, 2) returns index 0 or 1. The result is a
		// one-based team number, hence number - 1 when indexing flags.
		int number1 = Match2TeamDetails [Random.Range (0, Match2TeamDetails.Length)];
		int number2 = Match3TeamDetails [Random.Range (0, Match3TeamDetails.Length)];
		int number3 = Match4TeamDetails [Random.Range (0, Match4TeamDetails.Length)];

		Debug.Log (number1);
		Debug.Log (number2);
		Debug.Log (number3);

		if (StaticVariables.Inst.IsInternational) {
			Round2GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round2GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [number1 - 1];
			Round2GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [number2 - 1];
			Round2GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [number3 - 1];
		}
		else if (StaticVariables.Inst.IsIpl) {
			Round2GroupAMatch1Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round2GroupAMatch1Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [number1 - 1];
			Round2GroupBMatch2Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [number2 - 1];
			Round2GroupBMatch2Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [number3 - 1];
		}
		// Saved zero-based for LoadRound2Teams, which indexes the flag array directly.
		PlayerPrefs.SetInt ("randomnumformatch2", number1 - 1);
		PlayerPrefs.SetInt ("randomnumformatch3", number2 - 1);
		PlayerPrefs.SetInt ("randomnumformatch4", number3 - 1);
		
		// The teams drawn from the second and third pairs form the other round-two match and are
		// saved one-based for Round3Manager; number1 becomes the player's next opponent.
		PlayerPrefs.SetInt ("Round3Match1TeamDetails0", number2 );
		PlayerPrefs.SetInt ("Round3Match1TeamDetails1", number3);
		PlayerPrefs.SetInt ("QuickMatchOpponentSelectedTeam",number1);

	}
	/// <summary>
	/// Sets up the final after two matches: both earlier rounds are redrawn from saved keys, and
	/// one of the two saved round-two teams is drawn as the final opponent, saved one-based.
	/// </summary>
	void Round3Manager(){
		Round2Obj.gameObject.SetActive (true);
		LoadRound1Teams ();
		LoadRound2Teams ();

		FinalMatchDetails [0] = PlayerPrefs.GetInt ("Round3Match1TeamDetails0");
		FinalMatchDetails [1] = PlayerPrefs.GetInt ("Round3Match1TeamDetails1");

		Round3Obj.gameObject.SetActive (true);
		int number1 = FinalMatchDetails [Random.Range (0, FinalMatchDetails.Length)];

		if (StaticVariables.Inst.IsInternational) {
			Round3Team1.gameObject.GetComponent<Image> ().sprite = AllFlags [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round3Team2.gameObject.GetComponent<Image> ().sprite = AllFlags [number1 - 1];
		}
		else if (StaticVariables.Inst.IsIpl) {
			Round3Team1.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [PlayerPrefs.GetInt ("QuickMatchOurSelectedTeam") - 1];
			Round3Team2.gameObject.GetComponent<Image> ().sprite = AllFlagsIPL [number1 - 1];
		}

		PlayerPrefs.SetInt ("QuickMatchOpponentSelectedTeam", number1);
		
	    	


	}
	

	/// <summary>
	/// Handles the picker and continue buttons by string. A value from "1" to MaxNum saves that
	/// one-based team, swaps the picker for the bracket and runs Round1Manager. Setting
	/// IsSelectedTournmentTeam makes later visits skip the picker.
	/// </summary>
	public void ButtonActions(string ClickedButton)
	{
		
		for (int i = 1; i <= MaxNum; i++)
		{
			if (ClickedButton == i.ToString ())
			{
				PlayerPrefs.SetInt("QuickMatchOurSelectedTeam", i);
				SelectTeamObj.gameObject.SetActive(false);
				SelectTeamObjIPL.gameObject.SetActive(false);
				TournmentObj.gameObject.SetActive(true);
				ContinueObj.gameObject.SetActive(true);
				Round1Manager();
				PlayerPrefs.SetInt("IsSelectedTournmentTeam", 1);
				
			}
			
			
		}
		// Continue plays the button sound and loads the Loading scene; any other string has no
		// effect.
		if (ClickedButton == "Continue")
		{
			SoundController.Inst.LoadButtonSound();
			Application.LoadLevel ("Loading");
			
		}
		
		
	}
	


}
