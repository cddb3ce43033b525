/*
 * Drives the batsman each frame. The arrow keys, or the Left and right methods, pick a shot
 * trigger on BatsmanAnim from the delivery type and batting hand that BallController holds. Update
 * then watches which animator state is playing and scores it: it reads timing flags kept in
 * PlayerPrefs, writes the timing label, sets launch height, speed and angle on
 * AddForcetoBallAfterHit, and calls a run method that updates the StaticVariables tallies and the
 * GameController displays. PlayerPrefs keys act as flags shared with other components; StopTheBall
 * closes scoring for a shot once the early or good outcome fires, and IsBallDeliverd allows one
 * shot per delivery. Four seconds after a shot, BackToIdle returns the animator to idle and asks
 * GameController for the next ball, while a tutorial path runs when IsTutorialDone is 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


/// <summary>
/// Start resets the PlayerPrefs flags when the component starts, and Update runs the per-frame
/// scoring and input checks while the component is enabled.
/// </summary>
public class BatsmanAnimatorController : MonoBehaviour {

	/// <summary>
	/// Static handle to the instance that ran Awake most recently; if a scene held more than one,
	/// the last one to wake would be the one reached through Inst.
	/// </summary>
	public static BatsmanAnimatorController Inst;

	private void Awake()
	{
		// Set in Awake rather than Start because every Awake in a scene load runs before any
		// Start, so other components can use Inst from their own Start methods.
		Inst = this;
	}

	/// <summary>
	/// Its triggers choose the shot, and Update reads its current state on layer 0 by name (OffCut,
	/// PullShot, CoverDrive and so on), so a state renamed in the controller would no longer be
	/// matched by IsName and would never score.
	/// </summary>
	public Animator BatsmanAnim;
	
	// Use this for initialization
	void Start () {

		// Armed so that the tutorial PullShot branch in Update calls SixRuns on its first frame
		// only; Update clears it right after that call.
		TempForPullTotorialShot = true;

		BowlerResetTime = 0;

		// PlayerPrefs persist between runs of the game, so these flags are cleared at start.
		// Without this, a StopTheBall left at 1 from an earlier session would block every timing
		// branch, and an IsBallDeliverd left at 1 would let a key press fire a shot before any
		// ball.
		PlayerPrefs.SetInt ("StopTheBall", 0);
		// Update sets this back to 1 on every frame that a shot state is active, whatever the
		// timing.
		PlayerPrefs.SetInt ("CanResetTheBowlerNow", 0);

		// Set to 1 whenever a shot trigger is fired by the keys, Left or right; TutorialLeft also
		// puts it back to 0.
		PlayerPrefs.SetInt ("PlayedAnyShot", 0);
		// BackToIdle and BackToIdle1 act only while this is 0, so starting at 0 lets the first
		// shot hand over to the next delivery.
		PlayerPrefs.SetInt ("CheckifBatsmanBowled", 0);

		// Until another component sets this to 1, the arrow keys and the non-tutorial paths of
		// Left and right do nothing.
		PlayerPrefs.SetInt ("IsBallDeliverd", 0);

	}

	/// <summary>
	/// True from Start and false after the first tutorial PullShot frame that scores, so SixRuns
	/// fires once even though the state lasts many frames.
	/// </summary>
	public bool TempForPullTotorialShot;

	public int BowlerResetTime;


	/// <summary>
	/// Runs three phases in a fixed order: the tutorial checks, then the scoring checks for each
	/// delivery type, then keyboard input. The tutorial checks come first so that the StopTheBall
	/// they raise blocks the timing branches below in the same frame. Every check reads the
	/// animator state and PlayerPrefs afresh on each frame. A shot therefore scores on the first
	/// frame in which its state has run past 5% of its clip while a timing flag is 1.
	/// </summary>
	void Update(){

		if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("Idle")) {
			BatsmanAnim.SetTrigger (null);
		}

		// Tutorial branch. The CanPlayRightSideForTutorial and CanPlayLefttSideForTutorial
		// counters move from 1 (waiting for input) to 2 (shot fired by right or Left) to 3
		// (scored), so each scripted shot is scored on one frame only.
		if (PlayerPrefs.GetInt ("IsTutorialDone") == 0) {
			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("OffCut")) {
				// right() sets the value 2 when it fires OffCut; moving it to 3 below makes this
				// block run once.
				if (PlayerPrefs.GetInt ("CanPlayRightSideForTutorial") == 2) {

					// Raising StopTheBall here keeps the short-pitch OffCut timing branches
					// further down from scoring the same tutorial ball again.
					PlayerPrefs.SetInt ("StopTheBall", 1);
					// Height 90 and speed 200 match the good-timing values of the short-pitch
					// branches. Only a right-hander gets an angle here, so for a left-hander the
					// previous angle stays.
					AddForcetoBallAfterHit.Inst.heigth = 90;
					AddForcetoBallAfterHit.Inst.speed = 200;
					if (BallController.Inst.IsRightHAndBatsman) {
						AddForcetoBallAfterHit.Inst.angle = 240;
					}
					// IsTutorialDone is 0 at this point, so SixRuns plays the sounds, shows the
					// six and signals the umpire but adds nothing to any tally.
					SixRuns ();
					PlayerPrefs.SetInt ("CanPlayRightSideForTutorial", 3);
				}

			}

			// Same pattern for the PullShot that Left() fires during the tutorial.
			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("PullShot")) {
				if (PlayerPrefs.GetInt ("CanPlayLefttSideForTutorial") == 2) {
				
					PlayerPrefs.SetInt ("StopTheBall", 1);
					// In this tutorial shot, angle 150 is set for either hand.
					AddForcetoBallAfterHit.Inst.angle = 150;
					PlayerPrefs.SetInt ("CanPlayLefttSideForTutorial", 3);
				}
				// This six is gated by TempForPullTotorialShot and not by the counter above. It
				// fires on the first tutorial frame in PullShot whatever the counter holds, and
				// once only per run of Start.
				if (TempForPullTotorialShot == true) {
					SixRuns ();
					TempForPullTotorialShot = false;
				}
			}

		}
		


		// Short-pitch scoring. Each delivery-type block below is a separate if, and each shot
		// state inside it is checked separately. The state must also match its swing flag (OffCut
		// with out-swing, PullShot with in-swing) for any timing branch to run; on a mismatch,
		// only CanResetTheBowlerNow is set.
		if (BallController.Inst.isShortPitchDelivery == true) {

			if(BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("OffCut")){
				// Set on every frame that the state is active, before and regardless of the timing
				// checks.
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.iSOutSwingBall == true) {


					// The TooEarly branch below sets ISPlayedShotEarly to 1; while it stays 1,
					// neither the early nor the good outcome can score, and only late and too
					// early remain.
					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						// All three must hold. The clip must be past 5% of its length; for a 1.2 s
						// clip that is after about 0.06 s. The ball must be flagged in the early
						// range, and nothing may have scored yet. normalizedTime keeps counting
						// past 1 on loops, so the first test stays true for the rest of the state.
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							// Raised before anything else so that every later check needing
							// StopTheBall at 0 (the good, late and too early branches) fails from
							// here on.
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							// Early timing reports GoodShot to GameController; the good-timing
							// branch reports PerfectShot instead.
							GameController.Inst.GoodShot();

							// Lower than the good branch (height 20 and speed 150 against 90 and
							// 200), so an early OffCut is a flatter, slower hit.
							AddForcetoBallAfterHit.Inst.heigth = 20;
							AddForcetoBallAfterHit.Inst.speed = 150;

							// Random.Range with int bounds excludes the maximum, so RandomNo is 0
							// to 3 with equal chance. Case 0 scores two runs, cases 1 and 3 three
							// runs, case 2 four, giving 25% two, 50% three and 25% four.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								// Each hand's angle mirrors the other's around 180: 240 for a
								// right-hander, 360 - 240 = 120 for a left-hander. If both hand
								// flags were true, the left-hand value, assigned second, would
								// stand; if neither, the previous angle would.
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
								TwoRuns ();
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
								ThreeRuns ();
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
								FourRuns ();
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
								ThreeRuns ();
							}
							
						}
					}

					// Checked after the early branch. If early has just fired, StopTheBall is
					// already 1, so both cannot score on the same ball.
					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();
							// Good timing gives the highest launch values of this method, height
							// 90 and speed 200, matching the tutorial OffCut.
							AddForcetoBallAfterHit.Inst.heigth = 90;
							AddForcetoBallAfterHit.Inst.speed = 200;

							// Every case sets 240 for a right-hander and 120 for a left-hander, so
							// whatever the roll the angle is the same, and the SixRuns call after
							// the cases makes the result a six every time.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 240;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 120;
								}
							}

							SixRuns ();
						

							
						}
					}

					// Late timing only labels and reports the shot. It sets no launch values,
					// calls no run method and leaves StopTheBall at 0, so this branch fires again
					// on each later frame for as long as the late flag and the state hold.
					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						// Setting ISPlayedShotEarly bars the early and good branches of this and
						// every other shot state while it stays 1, but leaves the late branch
						// open.
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}
				



				}
			}


			// PullShot pairs with in-swing, and its early branch varies the angle as well as the
			// runs.
			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("PullShot")) {

				// Same bowler-reset signal as OffCut, set on every frame the state is active.
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.isInSwingBall == true) {


					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();

							AddForcetoBallAfterHit.Inst.heigth = 20;
							// Speed 100 here, against 150 in the early OffCut branch, with the
							// same height 20.
							AddForcetoBallAfterHit.Inst.speed = 100;

							// Case 0 gives four at 150/210, case 1 three at 145/215, case 2 four
							// at 140/220 and case 3 two at 155/205. That is 50% four, 25% three
							// and 25% two, and each right-hand angle and its left-hand partner add
							// up to 360.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								FourRuns ();
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								ThreeRuns ();
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								FourRuns ();
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 155;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 205;
								}
								TwoRuns ();
							}

						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						// Entered only if the early branch did not fire on this or any earlier
						// frame of the shot, since both need StopTheBall at 0.
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();
							AddForcetoBallAfterHit.Inst.heigth = 90;
							AddForcetoBallAfterHit.Inst.speed = 200;

							// Here the roll only chooses the angle, and runs are fixed at six by
							// the call after the cases. For example, roll 3 for a left-hander
							// gives angle 205 at height 90 and speed 200.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 155;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 205;
								}
							}

							SixRuns ();


						}
					}

					// Same late and too-early handling as in the OffCut branch, with the same
					// repeat on later frames for late.
					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}


		}



		// Good-length deliveries: CoverDrive pairs with out-swing and LoftGoodLength with
		// in-swing.
		if(BallController.Inst.isGoodLengthDelivery == true){

			if(BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("CoverDrive")){

				// Set whether or not the swing flag below matches.
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.iSOutSwingBall == true) {
					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							// Height 10 and speed 80 are the lowest launch values used for an
							// early shot in Update.
							AddForcetoBallAfterHit.Inst.heigth = 10;
							AddForcetoBallAfterHit.Inst.speed = 80;

							// Here the run method is called before the angle is set. Cases 0 and 2
							// give two runs and cases 1 and 3 give three, an even split with no
							// boundary.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
							if (RandomNo == 1){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo == 2){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
							}

							if (RandomNo == 3){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}

						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						// The good-timing branch for a CoverDrive, open only while StopTheBall and
						// ISPlayedShotEarly are both 0.
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();
							// Good timing on a CoverDrive scores a four, not a six, with height 25
							// and speed 100.
							AddForcetoBallAfterHit.Inst.heigth = 25;
							AddForcetoBallAfterHit.Inst.speed = 100;

							// A right-hander gets 210, 215, 220 or 210 again, so 210 has a 50%
							// chance. A left-hander gets the mirrored 150, 145, 140 or 150.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}

							FourRuns ();
						}
					}

					// The same late and too-early branches follow every shot state; only the state
					// and swing flag around them differ.
					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}


			// LoftGoodLength is scored only for an in-swing ball. For an out-swing ball it sets
			// CanResetTheBowlerNow and nothing else.
			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("LoftGoodLength")) {
				
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);


				if (BallController.Inst.isInSwingBall == true) {

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							AddForcetoBallAfterHit.Inst.heigth = 20;
							AddForcetoBallAfterHit.Inst.speed = 100;

							// Case 0 gives four at 160/200, cases 1 and 3 two runs at 140/220, and
							// case 2 three at 150/210.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								FourRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 160;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 200;
								}
							}
							if (RandomNo == 1){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							if (RandomNo == 2){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
							}

							if (RandomNo == 3){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}


						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();
							// Good timing gives a six at height 50 and speed 100. The angle comes
							// from the same four pairs as the early branch, where 140/220 has a
							// 50% chance.
							AddForcetoBallAfterHit.Inst.heigth = 50;
							AddForcetoBallAfterHit.Inst.speed = 100;

							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 160;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 200;
								}
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							SixRuns ();
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}
		}

			


		// Full-length deliveries: Loft2FullLength pairs with out-swing and Loft3FullLength with
		// in-swing.
		if(BallController.Inst.isFullLengthDelivery == true){

			if(BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("Loft2FullLength")){
				
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);


				if (BallController.Inst.iSOutSwingBall == true) {
					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							// Height 20 and speed 80 for every early Loft2FullLength outcome; only
							// the angle and the runs vary.
							AddForcetoBallAfterHit.Inst.heigth = 20;
							AddForcetoBallAfterHit.Inst.speed = 80;

							// Cases 0 and 2 give two runs at 205/155 and 215/145, case 1 three at
							// 210/150, and case 3 four at 200/160.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 205;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 155;
								}
							}
							if (RandomNo == 1){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}

							if (RandomNo == 2){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo == 3){
								FourRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 200;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 160;
								}
							}
						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();
							// Good timing gives a six at height 50 and speed 120, with the angle
							// drawn from the same four pairs as the early branch.
							AddForcetoBallAfterHit.Inst.heigth = 50;
							AddForcetoBallAfterHit.Inst.speed = 120;

							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 205;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 155;
								}
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 200;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 160;
								}
							}

							SixRuns ();
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}


			// Loft3FullLength is scored only for an in-swing ball.
			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("Loft3FullLength")) {
				
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.isInSwingBall == true) {


					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();

							// Height 15 and speed 100 for the early Loft3FullLength outcomes.
							AddForcetoBallAfterHit.Inst.heigth = 15;
							AddForcetoBallAfterHit.Inst.speed = 100;

							// Case 0 gives four at 160/200, case 1 two runs at 140/220, case 2
							// three at 150/210 and case 3 three at 140/220. The pair 140/220
							// therefore appears with both two and three runs.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 160;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 200;
								}
								FourRuns ();
							}
							if (RandomNo == 1){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							if (RandomNo == 2){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
							}

							if (RandomNo == 3){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();
							// Height 70 and speed 110 for the good-timing six; the angle cases
							// repeat the early ones.
							AddForcetoBallAfterHit.Inst.heigth = 70;
							AddForcetoBallAfterHit.Inst.speed = 110;

							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 160;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 200;
								}
							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							if (RandomNo == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
							}

							SixRuns ();
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}
		}



		// Spin good length. The SpinOffSide and SpinOnSide states also appear in the spin
		// full-length block below, so which block scores a spin shot depends only on which
		// delivery flag BallController has set.
		if (BallController.Inst.isSpingoodLengthDelivery == true){

			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("SpinOffSide")) {

				// SpinOffSide pairs with out-swing, as the check below requires.
				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.iSOutSwingBall == true) {

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							AddForcetoBallAfterHit.Inst.heigth = 20;
							AddForcetoBallAfterHit.Inst.speed = 80;

							// Cases 0 and 3 give two runs at 210/150, and cases 1 and 2 give three
							// runs at 215/145 and 220/140.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								TwoRuns ();
							}
							if (RandomNo == 1){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo == 2){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								TwoRuns ();
							}
						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							// Good timing on spin uses two separate rolls: RandomNo sets the
							// height, speed and run value, and RandomNo1 sets the angle.
							GameController.Inst.PerfectShot();

							// Cases 0 and 2 give a six at height 40 and speed 130; cases 1 and 3
							// give a four at height 30 and speed 110.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								AddForcetoBallAfterHit.Inst.heigth = 40;
								AddForcetoBallAfterHit.Inst.speed = 130;
								SixRuns ();
							}
							if (RandomNo == 1){
								AddForcetoBallAfterHit.Inst.heigth = 30;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}

							if (RandomNo == 2){
								AddForcetoBallAfterHit.Inst.heigth = 40;
								AddForcetoBallAfterHit.Inst.speed = 130;
								SixRuns ();
							}

							if (RandomNo == 3){
								AddForcetoBallAfterHit.Inst.heigth = 30;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}


							// Drawn on its own after the first roll, so any angle can go with
							// either six or four. For example, RandomNo 1 with RandomNo1 2 for a
							// right-hander gives a four at height 30, speed 110 and angle 220.
							int RandomNo1 = UnityEngine.Random.Range (0, 4);
							if (RandomNo1 == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
							if (RandomNo1 == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo1 == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
							}

							if (RandomNo1 == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}


			// SpinOnSide angles stay within 2 degrees of 180, mirrored as 178 and 182 between the
			// hands.
			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("SpinOnSide")) {

				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.isInSwingBall == true) {


					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							AddForcetoBallAfterHit.Inst.heigth = 15;
							AddForcetoBallAfterHit.Inst.speed = 80;

							// Cases 0 and 2 give three runs at 180 for both hands, case 1 two runs
							// at 178 (right) or 182 (left), and case 3 two runs at 182 or 178.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}
							if (RandomNo == 1){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
							}

							if (RandomNo == 2){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}

							if (RandomNo == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
								TwoRuns ();
							}

						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();

							// Cases 0 and 2 give a six at height 35 and speed 135, and cases 1 and
							// 3 a four at height 25 and speed 110; RandomNo1 below picks the angle
							// on its own.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								AddForcetoBallAfterHit.Inst.heigth = 35;
								AddForcetoBallAfterHit.Inst.speed = 135;
								SixRuns ();
							}
							if (RandomNo == 1){
								AddForcetoBallAfterHit.Inst.heigth = 25;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}

							if (RandomNo == 2){
								AddForcetoBallAfterHit.Inst.heigth = 35;
								AddForcetoBallAfterHit.Inst.speed = 135;
								SixRuns ();
							}

							if (RandomNo == 3){
								AddForcetoBallAfterHit.Inst.heigth = 25;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}


							int RandomNo1 = UnityEngine.Random.Range (0, 4);
							if (RandomNo1 == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}
							if (RandomNo1 == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
							}

							if (RandomNo1 == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}

							if (RandomNo1 == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
							}
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}
		}



		// Spin full length repeats the spin good-length branches with the same launch values. The
		// early SpinOnSide case differs: here cases 0 and 2 give two runs and cases 1 and 3 give
		// three.
		if(BallController.Inst.isSpinFullLengthDelivery == true){

			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("SpinOffSide")) {

				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.iSOutSwingBall == true) {


					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							AddForcetoBallAfterHit.Inst.heigth = 20;
							AddForcetoBallAfterHit.Inst.speed = 80;

							// Same split as the spin good-length early SpinOffSide: cases 0 and 3
							// give two runs and cases 1 and 2 give three.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
								TwoRuns ();
							}
							if (RandomNo == 1){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo == 2){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
							}

							if (RandomNo == 3){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();

							// Same two-roll scheme as the spin good-length SpinOffSide, with a six
							// at 40/130 or a four at 30/110, followed by an independent angle
							// roll.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								AddForcetoBallAfterHit.Inst.heigth = 40;
								AddForcetoBallAfterHit.Inst.speed = 130;
								SixRuns ();
							}
							if (RandomNo == 1){
								AddForcetoBallAfterHit.Inst.heigth = 30;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}

							if (RandomNo == 2){
								AddForcetoBallAfterHit.Inst.heigth = 40;
								AddForcetoBallAfterHit.Inst.speed = 130;
								SixRuns ();
							}

							if (RandomNo == 3){
								AddForcetoBallAfterHit.Inst.heigth = 30;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}


							int RandomNo1 = UnityEngine.Random.Range (0, 4);
							if (RandomNo1 == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
							if (RandomNo1 == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 215;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 145;
								}
							}

							if (RandomNo1 == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 220;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 140;
								}
							}

							if (RandomNo1 == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 210;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 150;
								}
							}
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}



				}
			}


			if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).IsName ("SpinOnSide")) {

				PlayerPrefs.SetInt ("CanResetTheBowlerNow", 1);

				if (BallController.Inst.isInSwingBall == true) {


					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinEarlyRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("early");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "early";
							GameController.Inst.GoodShot();
							AddForcetoBallAfterHit.Inst.heigth = 15;
							AddForcetoBallAfterHit.Inst.speed = 80;

							// Height 15 and speed 80 as before. Cases 0 and 2 give two runs at
							// 180, case 1 three at 178/182 and case 3 three at 182/178.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								TwoRuns ();

							}
							if (RandomNo == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
								ThreeRuns ();
							}

							if (RandomNo == 2){
								TwoRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}

							if (RandomNo == 3){
								ThreeRuns ();
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
							}

						}
					}

					if (PlayerPrefs.GetInt ("ISPlayedShotEarly") == 0) {
						if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinGoodRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
							Debug.Log ("good");
							PlayerPrefs.SetInt ("StopTheBall", 1);
							BallInitializer.Inst.TimingText.text = "good";
							GameController.Inst.PerfectShot();

							// Sixes at 35/135 on cases 0 and 2 and fours at 25/110 on cases 1 and
							// 3, then a separate roll for an angle near 180.
							int RandomNo = UnityEngine.Random.Range (0, 4);
							if (RandomNo == 0){
								AddForcetoBallAfterHit.Inst.heigth = 35;
								AddForcetoBallAfterHit.Inst.speed = 135;
								SixRuns ();
							}
							if (RandomNo == 1){
								AddForcetoBallAfterHit.Inst.heigth = 25;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}

							if (RandomNo == 2){
								AddForcetoBallAfterHit.Inst.heigth = 35;
								AddForcetoBallAfterHit.Inst.speed = 135;
								SixRuns ();
							}

							if (RandomNo == 3){
								AddForcetoBallAfterHit.Inst.heigth = 25;
								AddForcetoBallAfterHit.Inst.speed = 110;
								FourRuns ();
							}


							int RandomNo1 = UnityEngine.Random.Range (0, 4);
							if (RandomNo1 == 0){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}
							if (RandomNo1 == 1){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
							}

							if (RandomNo1 == 2){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 180;
								}
							}

							if (RandomNo1 == 3){
								if (BallController.Inst.IsRightHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 182;
								}
								if (BallController.Inst.IsLeftHAndBatsman) {
									AddForcetoBallAfterHit.Inst.angle = 178;
								}
							}
						}
					}

					if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinLateRange") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("late");
						BallInitializer.Inst.TimingText.text = "late";
						GameController.Inst.LateShot();
					}else if (BatsmanAnim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.05f && PlayerPrefs.GetInt ("ISBallinTooEarly") == 1 && PlayerPrefs.GetInt ("StopTheBall") == 0) {
						Debug.Log ("TooEarly");
						PlayerPrefs.SetInt ("ISPlayedShotEarly", 1);
						BallInitializer.Inst.TimingText.text = "TooEarly";
						GameController.Inst.EarlyShot();
					}
						
				}
			}

		}





		// Keyboard input, used only while IsBallDeliverd is 1. For a right-hander the left arrow
		// fires the in-swing shot group (PullShot, LoftGoodLength, Loft3FullLength, SpinOnSide);
		// for a left-hander it fires the out-swing group. Unlike Left and right, these keys do not
		// check IsTutorialDone.
		if(Input.GetKeyDown(KeyCode.LeftArrow) && PlayerPrefs.GetInt("IsBallDeliverd") == 1){
			// Each delivery flag is tested on its own, so every flag that is true sets its
			// trigger. Both spin flags map to the same trigger.
			if(BallController.Inst.IsRightHAndBatsman == true){
				if(BallController.Inst.isShortPitchDelivery == true){
					BatsmanAnim.SetTrigger ("PullShot");
				}

				if(BallController.Inst.isGoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("LoftGoodLength");
				}

				if(BallController.Inst.isFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("Loft3FullLength");
				}

				if(BallController.Inst.isSpingoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOnSide");
				}

				if(BallController.Inst.isSpinFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOnSide");
				}

				// BackToIdle runs 4 seconds of scaled time later to return to idle and request the
				// next ball.
				Invoke ("BackToIdle", 4f);
				// Start and TutorialLeft reset this to 0.
				PlayerPrefs.SetInt ("PlayedAnyShot", 1);
			}

			// Not an else. If neither hand flag is true, no trigger fires and no BackToIdle is
			// scheduled, yet IsBallDeliverd is still cleared below.
			if(BallController.Inst.IsLeftHAndBatsman == true){
				if(BallController.Inst.isShortPitchDelivery == true){
					BatsmanAnim.SetTrigger ("OffCut");
				}

				if(BallController.Inst.isGoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("CoverDrive");
				}

				if(BallController.Inst.isFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("Loft2FullLength");
				}

				if(BallController.Inst.isSpingoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOffSide");
				}

				if(BallController.Inst.isSpinFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOffSide");
				}

				Invoke ("BackToIdle", 4f);
				PlayerPrefs.SetInt ("PlayedAnyShot", 1);

			}

			// Clearing the flag allows one shot per delivery; further presses are ignored until it
			// is set to 1 again.
			PlayerPrefs.SetInt ("IsBallDeliverd", 0);

		}

		// Mirror of the left-arrow handling, with the two shot groups swapped for each hand.
		if(Input.GetKeyDown(KeyCode.RightArrow) && PlayerPrefs.GetInt("IsBallDeliverd") == 1){

			if(BallController.Inst.IsRightHAndBatsman == true){
				if(BallController.Inst.isShortPitchDelivery == true){
					BatsmanAnim.SetTrigger ("OffCut");
				}

				if(BallController.Inst.isGoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("CoverDrive");
				}

				if(BallController.Inst.isFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("Loft2FullLength");
				}

				if(BallController.Inst.isSpingoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOffSide");
				}

				if(BallController.Inst.isSpinFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOffSide");
				}

				Invoke ("BackToIdle", 4f);
				PlayerPrefs.SetInt ("PlayedAnyShot", 1);
			}

			if(BallController.Inst.IsLeftHAndBatsman == true){
				if(BallController.Inst.isShortPitchDelivery == true){
					BatsmanAnim.SetTrigger ("PullShot");
				}

				if(BallController.Inst.isGoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("LoftGoodLength");
				}

				if(BallController.Inst.isFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("Loft3FullLength");
				}

				if(BallController.Inst.isSpingoodLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOnSide");
				}

				if(BallController.Inst.isSpinFullLengthDelivery == true){
					BatsmanAnim.SetTrigger ("SpinOnSide");
				}

				Invoke ("BackToIdle", 4f);
				PlayerPrefs.SetInt ("PlayedAnyShot", 1);
			}

			// As with the left arrow, one press uses up the delivery.
			PlayerPrefs.SetInt ("IsBallDeliverd", 0);
		}



	}


	/// <summary>
	/// Scheduled 4 seconds after each shot. While CheckifBatsmanBowled is not 0 it does nothing, so
	/// no idle trigger and no next ball come from here. Otherwise it fires BackToIdle, schedules
	/// the trigger reset, then asks GameController first to deliver the next ball and then to
	/// change the left or right-handed batsman.
	/// </summary>
	public void BackToIdle(){

		if (PlayerPrefs.GetInt ("CheckifBatsmanBowled") == 0) {
			
			Debug.Log ("aaaaaaaaaaaaaa");
			BatsmanAnim.SetTrigger ("BackToIdle");
			// Animator triggers stay set until a transition consumes them. Clearing this one after
			// 0.2 s keeps a leftover BackToIdle from cutting the next shot short.
			Invoke ("ResetTheTrigger", 0.2f);
			GameController.Inst.CheeckWhickeModeAndDeliverBall();
			GameController.Inst.ChangeLeftAndRightBatsman();
		}
	}

	/// <summary>
	/// Same dismissal guard as BackToIdle, but it only requests the next ball, with no animator
	/// trigger and no change of batsman.
	/// </summary>
	public void BackToIdle1(){

		if (PlayerPrefs.GetInt ("CheckifBatsmanBowled") == 0) {
			
			Debug.Log ("bbbbbbbbbbbbbbbbbbbbbb");
			GameController.Inst.CheeckWhickeModeAndDeliverBall();
		}
	}

	/// <summary>
	/// The animator half of BackToIdle, without the dismissal guard or the next-ball request.
	/// </summary>
	public void BackToIdle2(){

		BatsmanAnim.SetTrigger ("BackToIdle");
		Invoke ("ResetTheTrigger", 0.2f);
	}


	/// <summary>
	/// Target of the 0.2 s Invoke in BackToIdle and BackToIdle2.
	/// </summary>
	public void ResetTheTrigger(){
		BatsmanAnim.ResetTrigger ("BackToIdle");
	}


	/// <summary>
	/// The bat sound always plays, but runs count only once the tutorial is done. Two runs go to
	/// the bowler's tally (indexed by whichbowler), the innings total and the striker's runs
	/// (indexed by PresentStrikigbatsman). For example, a total of 10, striker on 4 and bowler on 8
	/// become 12, 6 and 10, and the strike stays put, unlike ThreeRuns.
	/// </summary>
	public void TwoRuns(){

		SoundController.Inst.LoadBatHitSound ();
		if (PlayerPrefs.GetInt ("IsTutorialDone") > 0) {
			GameController.Inst.Make2RunsTrue ();

			// Clears the run display through GameController 4 seconds later.
			Invoke ("MakeAllRunsFalse", 4f);
			StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] = StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] + 2;
			StaticVariables.Inst.NoofRunsScored = StaticVariables.Inst.NoofRunsScored + 2;

			StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] + 2;

		}

	}


	/// <summary>
	/// Same bookkeeping with 3, then ChangeBatsmanStrike, so an odd run count swaps the striker.
	/// The runs are credited first, because after the swap PresentStrikigbatsman would index the
	/// other batsman.
	/// </summary>
	public void ThreeRuns(){

		SoundController.Inst.LoadBatHitSound ();
		if (PlayerPrefs.GetInt ("IsTutorialDone") > 0) {
			GameController.Inst.Make3RunsTrue ();
			Invoke ("MakeAllRunsFalse", 4f);
			StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] = StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] + 3;
			StaticVariables.Inst.NoofRunsScored = StaticVariables.Inst.NoofRunsScored + 3;

			StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] + 3;


			// Inside the tutorial check, so no strike change happens during the tutorial.
			GameController.Inst.ChangeBatsmanStrike();
		}

	}



	/// <summary>
	/// Bat and applause sounds, then, only after the tutorial, 4 is added to the bowler, total and
	/// striker tallies and 1 to the striker's fours. Make4RunsTrue and UmpireFour sit outside that
	/// check, so the display and umpire signal also appear during the tutorial. The strike does not
	/// change.
	/// </summary>
	public void FourRuns(){

		SoundController.Inst.LoadBatHitSound ();
		SoundController.Inst.LoadApplaudSound ();
		if (PlayerPrefs.GetInt ("IsTutorialDone") > 0) {
			Invoke ("MakeAllRunsFalse", 4f);
			StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] = StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] + 4;
			StaticVariables.Inst.NoofRunsScored = StaticVariables.Inst.NoofRunsScored + 4;

			StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] + 4;
			StaticVariables.Inst.NoOfFoursBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfFoursBatsman [GameController.Inst.PresentStrikigbatsman] + 1;

		}

		GameController.Inst.Make4RunsTrue ();

		UmpireController.Inst.UmpireFour ();

	}


	/// <summary>
	/// Adds 5 to the three tallies with the bat sound only. It has no tutorial check, no display
	/// call and no scheduled MakeAllRunsFalse, unlike the other run methods.
	/// </summary>
	public void FiveRuns(){

		SoundController.Inst.LoadBatHitSound ();
		StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] = StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] + 5;
		StaticVariables.Inst.NoofRunsScored = StaticVariables.Inst.NoofRunsScored + 5;

		StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] + 5;

	}

	/// <summary>
	/// Like FourRuns, but it adds 6 and counts a six. The tutorial calls to SixRuns in Update rely
	/// on the IsTutorialDone check here to leave the score untouched. For example, after the
	/// tutorial a striker on 20 runs with 1 six moves to 26 with 2.
	/// </summary>
	public void SixRuns(){

		SoundController.Inst.LoadBatHitSound ();
		SoundController.Inst.LoadApplaudSound ();
		if (PlayerPrefs.GetInt ("IsTutorialDone") > 0) {
			Invoke ("MakeAllRunsFalse", 4f);
			StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] = StaticVariables.Inst.NoOfOversRunsConceededByBowler [GameController.Inst.whichbowler] + 6;
			StaticVariables.Inst.NoofRunsScored = StaticVariables.Inst.NoofRunsScored + 6;

			StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfRunsScorebyBatsman [GameController.Inst.PresentStrikigbatsman] + 6;
			StaticVariables.Inst.NoOfSixesbyBatsman [GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfSixesbyBatsman [GameController.Inst.PresentStrikigbatsman] + 1;

		}

		GameController.Inst.Make6RunsTrue ();
		UmpireController.Inst.UmpireSix ();

	}

	/// <summary>
	/// Invoke can only call a method of this component by name, so this wrapper forwards the
	/// delayed call to GameController.
	/// </summary>
	public void MakeAllRunsFalse(){

		GameController.Inst.MakeAllRunsFalse ();

	}





	/// <summary>
	/// Method form of the left-arrow input. Outside the tutorial it acts like the left-arrow code
	/// in Update. During the tutorial it acts only when CanPlayLefttSideForTutorial is 1: it hides
	/// the left prompt, fires PullShot, moves the counter to 2 so that Update scores the shot once,
	/// and schedules BackToIdle and TutorialDone.
	/// </summary>
	public void Left(){

		if (PlayerPrefs.GetInt ("IsTutorialDone") > 0) {
			if (PlayerPrefs.GetInt ("IsBallDeliverd") == 1) {
				if (BallController.Inst.IsRightHAndBatsman == true) {
					if (BallController.Inst.isShortPitchDelivery == true) {
						BatsmanAnim.SetTrigger ("PullShot");
					}

					if (BallController.Inst.isGoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("LoftGoodLength");
					}

					if (BallController.Inst.isFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("Loft3FullLength");
					}

					if (BallController.Inst.isSpingoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOnSide");
					}

					if (BallController.Inst.isSpinFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOnSide");
					}

					Invoke ("BackToIdle", 4f);
					PlayerPrefs.SetInt ("PlayedAnyShot", 1);
				}

				if (BallController.Inst.IsLeftHAndBatsman == true) {
					if (BallController.Inst.isShortPitchDelivery == true) {
						BatsmanAnim.SetTrigger ("OffCut");
					}

					if (BallController.Inst.isGoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("CoverDrive");
					}

					if (BallController.Inst.isFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("Loft2FullLength");
					}

					if (BallController.Inst.isSpingoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOffSide");
					}

					if (BallController.Inst.isSpinFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOffSide");
					}

					Invoke ("BackToIdle", 4f);
					PlayerPrefs.SetInt ("PlayedAnyShot", 1);

				}

				// Same one-shot-per-delivery rule as the key input.
				PlayerPrefs.SetInt ("IsBallDeliverd", 0);
			}
		}


		// The block above needs IsTutorialDone above 0 and this one needs it at 0, and neither
		// changes it, so at most one of them acts on each call.
		if (PlayerPrefs.GetInt ("IsTutorialDone") == 0) {
			if (PlayerPrefs.GetInt ("CanPlayLefttSideForTutorial") == 1) {

				Debug.Log ("RightHand");
				// Normal time scale is restored before the shot, because the Invoke calls below
				// run on scaled time and would not fire at a time scale of 0.
				Time.timeScale = 1;

				Tutorialmanager.Inst.MakeLeftTutorialFalse ();
				BatsmanAnim.SetTrigger ("PullShot");
				PlayerPrefs.SetInt ("CanPlayLefttSideForTutorial", 2);
				Invoke ("BackToIdle", 4f);

				Invoke ("TutorialDone", 4f);

			}
		}
	}




	/// <summary>
	/// Right-side counterpart of Left. During the tutorial it fires OffCut when
	/// CanPlayRightSideForTutorial is 1 and schedules TutorialLeft, which sets up the second,
	/// left-side tutorial ball.
	/// </summary>
	public void right(){

		if (PlayerPrefs.GetInt ("IsTutorialDone") > 0) {
			if (PlayerPrefs.GetInt ("IsBallDeliverd") == 1) {
				if (BallController.Inst.IsRightHAndBatsman == true) {
					if (BallController.Inst.isShortPitchDelivery == true) {
						BatsmanAnim.SetTrigger ("OffCut");
					}

					if (BallController.Inst.isGoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("CoverDrive");
					}

					if (BallController.Inst.isFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("Loft2FullLength");
					}

					if (BallController.Inst.isSpingoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOffSide");
					}

					if (BallController.Inst.isSpinFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOffSide");
					}

					Invoke ("BackToIdle", 4f);
					PlayerPrefs.SetInt ("PlayedAnyShot", 1);
				}

				if (BallController.Inst.IsLeftHAndBatsman == true) {
					if (BallController.Inst.isShortPitchDelivery == true) {
						BatsmanAnim.SetTrigger ("PullShot");
					}

					if (BallController.Inst.isGoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("LoftGoodLength");
					}

					if (BallController.Inst.isFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("Loft3FullLength");
					}

					if (BallController.Inst.isSpingoodLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOnSide");
					}

					if (BallController.Inst.isSpinFullLengthDelivery == true) {
						BatsmanAnim.SetTrigger ("SpinOnSide");
					}

					Invoke ("BackToIdle", 4f);
					PlayerPrefs.SetInt ("PlayedAnyShot", 1);

				}

				PlayerPrefs.SetInt ("IsBallDeliverd", 0);
			}
		}

		if (PlayerPrefs.GetInt ("IsTutorialDone") == 0) {
			if (PlayerPrefs.GetInt ("CanPlayRightSideForTutorial") == 1) {

				Debug.Log ("RightHand");
				Time.timeScale = 1;

				Tutorialmanager.Inst.MakeRightTutorialFalse ();
				BatsmanAnim.SetTrigger ("OffCut");
				PlayerPrefs.SetInt ("CanPlayRightSideForTutorial", 2);
				Invoke ("BackToIdle", 4f);

				// Runs at the same moment as the BackToIdle above, both 4 seconds after the
				// tutorial OffCut.
				Invoke ("TutorialLeft", 4f);

			}
		}
	}




	/// <summary>
	/// Clears the shot flags, removes the ball, resets BallController and hides the bowler before
	/// BallInitializer sets up the next tutorial step. StopTheBall goes back to 0 here; otherwise
	/// the timing branches in Update could not score on the next ball.
	/// </summary>
	public void TutorialLeft(){

		PlayerPrefs.SetInt ("PlayedAnyShot", 0);
		PlayerPrefs.SetInt ("BallLeftTheBatsman", 0);
		PlayerPrefs.SetInt ("StopTheBall", 0);
		BallController.Inst.DestroyBall ();
		BallController.Inst.ResetAll ();
		BallInitializer.Inst.MakeBowlerDeActive ();
		BallInitializer.Inst.TutorialLeftRight ();
	}



	/// <summary>
	/// Reached 4 seconds after the tutorial PullShot. It only shows the completion message through
	/// Tutorialmanager and does not change IsTutorialDone.
	/// </summary>
	public void TutorialDone(){
		Tutorialmanager.Inst.GreatJobObTrue ();
	}

}
