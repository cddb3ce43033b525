/*
 * Starts a delivery. Each public method picks one of four bowler objects and a side of the wicket.
 * RunUp hides every bowler, shows the chosen one, sets BallController's side flags and invokes
 * ReleaseTheBall after RunUpTime seconds. That release plays the grunt and passes the ball to
 * BallController: as a match ball, spin if a spinner ran up, or as a tutorial ball.
 */
using UnityEngine;
using UnityEngine.UI;

public class BallInitializer : MonoBehaviour
{
    public static BallInitializer Inst;

    public Text TimingText;

    //the bowlers in the order of GameController's whichbowler
    public GameObject FastRightHandBowler;
    public GameObject FastLeftHandBowler;
    public GameObject SpinRightHandBowler;
    public GameObject SpinLeftHandBowler;

    public float RunUpTime = 1f;
    public bool IsSpinBowler;
    //0 a match ball, 1 the tutorial's ball on the right, 2 the tutorial's ball on the left
    public int TutorialBall;

    void Awake()
    {
        Inst = this;
    }

    public void FastRightHandOverWicket()
    {
        RunUp(FastRightHandBowler, true, false);
    }
    public void FastRightHandRoundtheWicket()
    {
        RunUp(FastRightHandBowler, false, false);
    }
    public void FastLeftHandOverWicket()
    {
        RunUp(FastLeftHandBowler, true, false);
    }
    public void FastLeftHandRoundtheWicket()
    {
        RunUp(FastLeftHandBowler, false, false);
    }
    public void SpinRightHandOverWicket()
    {
        RunUp(SpinRightHandBowler, true, true);
    }
    public void SpinRightHandRoundtheWicket()
    {
        RunUp(SpinRightHandBowler, false, true);
    }
    public void SpinLeftHandOverWicket()
    {
        RunUp(SpinLeftHandBowler, true, true);
    }
    public void SpinLeftHandRoundtheWicket()
    {
        RunUp(SpinLeftHandBowler, false, true);
    }

    public void TutorialBallRight()
    {
        RunUp(FastRightHandBowler, true, false);
        // Set after RunUp, which resets TutorialBall to 0; in the other order a match ball would
        // be bowled.
        TutorialBall = 1;
    }
    public void TutorialLeftRight()
    {
        // The left-side tutorial also uses the right-hand fast bowler over the wicket; the value 2
        // makes its ball an in-swinger.
        RunUp(FastRightHandBowler, true, false);
        TutorialBall = 2;
    }

    void RunUp(GameObject Bowler, bool IsOverTheWicket, bool IsSpin)
    {
        MakeBowlerDeActive();
        Bowler.gameObject.SetActive(true);
        BallController.Inst.isoverthewicket = IsOverTheWicket;
        BallController.Inst.isroundthewicket = !IsOverTheWicket;
        IsSpinBowler = IsSpin;
        TutorialBall = 0;
        Invoke("ReleaseTheBall", RunUpTime);
    }

    void ReleaseTheBall()
    {
        SoundController.Inst.LoadBowlerGrunt();
        if (TutorialBall > 0)
        {
            // A value of 1 gives an out-swinger and 2 an in-swinger; both are short-pitched.
            BallController.Inst.DeliverTutorialBall(TutorialBall == 1);
        }
        else
        {
            BallController.Inst.DeliverBall(IsSpinBowler);
        }
    }

    public void MakeBowlerDeActive()
    {
        FastRightHandBowler.gameObject.SetActive(false);
        FastLeftHandBowler.gameObject.SetActive(false);
        SpinRightHandBowler.gameObject.SetActive(false);
        SpinLeftHandBowler.gameObject.SetActive(false);
    }
}
