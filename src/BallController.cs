/*
 * Bowls one delivery at a time along the z axis. Release picks one of five lengths, the swing and
 * the speed, and puts the ball at ReleaseDistance. Each frame, Update moves the ball toward the
 * stumps at 0, sounds the pitch once, and writes which of the four timing ranges the ball is in as
 * 0/1 prefs. At the stumps a short-pitched ball passes as a dot ball, and any other length bowls
 * the batsman. Update does nothing while StopTheBall is 1, when AddForcetoBallAfterHit moves the
 * ball instead.
 */
using UnityEngine;

public class BallController : MonoBehaviour
{
    public static BallController Inst;

    //the delivery
    public bool isShortPitchDelivery;
    public bool isGoodLengthDelivery;
    public bool isFullLengthDelivery;
    public bool isSpingoodLengthDelivery;
    public bool isSpinFullLengthDelivery;
    public bool iSOutSwingBall;
    public bool isInSwingBall;
    public bool isoverthewicket;
    public bool isroundthewicket;
    public bool IsTutorialBall;

    //the batsman on strike
    public bool IsRightHAndBatsman = true;
    public bool IsLeftHAndBatsman;

    //metres to the stumps; each range is where the ball is while its key is 1
    public bool IsBallInPlay;
    public bool IsBallPitched;
    public float DistanceToStumps;
    public float PitchDistance;
    public float Speed;
    public float ReleaseDistance = 20f;
    public float FastBallSpeed = 15f;
    public float SpinBallSpeed = 10f;
    public float TooEarlyRange = 12f;
    public float EarlyRange = 8f;
    public float GoodRange = 5f;
    public float LateRange = 2f;

    //short pitch, good length, full length, spin good length, spin full length
    static readonly string[] LengthNames = { "short pitch", "good length", "full length", "spin good length", "spin full length" };
    /// <summary>
    /// Indexed by Release's Length, in the same order as LengthNames: a good-length ball pitches 7
    /// m from the stumps, a full one 3 m.
    /// </summary>
    static readonly float[] PitchDistances = { 12f, 7f, 3f, 7f, 4f };

    void Awake()
    {
        Inst = this;
    }

    void Start()
    {
        ResetAll();
    }

    public void DeliverBall(bool IsSpin)
    {
        if (IsSpin)
        {
            // Int Random.Range excludes its top, so spin gets length 3 or 4 and pace gets 0, 1 or
            // 2. Range(0, 2) gives 0 or 1, and 0 means out-swing.
            Release(Random.Range(3, 5), Random.Range(0, 2) == 0, SpinBallSpeed);
        }
        else
        {
            Release(Random.Range(0, 3), Random.Range(0, 2) == 0, FastBallSpeed);
        }
        // Only a match ball is counted: a tutorial ball sets neither this pref nor the ball
        // counts.
        PlayerPrefs.SetInt("IsBallDeliverd", 1);
        StaticVariables.Inst.NoOfBallsDone = StaticVariables.Inst.NoOfBallsDone + 1;
        StaticVariables.Inst.NoOfBallsFacedbyBatsman[GameController.Inst.PresentStrikigbatsman] = StaticVariables.Inst.NoOfBallsFacedbyBatsman[GameController.Inst.PresentStrikigbatsman] + 1;
    }

    public void DeliverTutorialBall(bool IsOutSwing)
    {
        // A tutorial ball is always length 0, short pitch, so at the stumps it passes as a dot
        // ball.
        Release(0, IsOutSwing, FastBallSpeed);
        IsTutorialBall = true;
    }

    void Release(int Length, bool IsOutSwing, float BallSpeed)
    {
        isShortPitchDelivery = Length == 0;
        isGoodLengthDelivery = Length == 1;
        isFullLengthDelivery = Length == 2;
        isSpingoodLengthDelivery = Length == 3;
        isSpinFullLengthDelivery = Length == 4;
        iSOutSwingBall = IsOutSwing;
        isInSwingBall = !IsOutSwing;
        PitchDistance = PitchDistances[Length];
        Speed = BallSpeed;
        DistanceToStumps = ReleaseDistance;
        IsBallPitched = false;
        IsBallInPlay = true;
        this.gameObject.SetActive(true);
        Debug.Log("Delivery: " + LengthNames[Length] + (IsOutSwing ? ", out-swing" : ", in-swing"));
    }

    void Update()
    {
        if (!IsBallInPlay || PlayerPrefs.GetInt("StopTheBall") == 1)
        {
            return;
        }
        // At speed 15 with 0.02 s frames the ball moves 0.3 m a frame, so from 20 m it reaches the
        // stumps on the 67th frame. With timeScale 0 the step is 0 and the ball stands still.
        DistanceToStumps = DistanceToStumps - Speed * Time.deltaTime;
        transform.position = new Vector3(0, 0, DistanceToStumps);
        // The pitch is taken on the first frame at or inside PitchDistance, so its sound plays
        // once per delivery.
        if (!IsBallPitched && DistanceToStumps <= PitchDistance)
        {
            IsBallPitched = true;
            SoundController.Inst.LoadBallHitPitchSound();
        }
        // Read before the ranges are rewritten, so the tutorial pause fires only on the frame the
        // ball enters the good range.
        bool WasInGoodRange = PlayerPrefs.GetInt("ISBallinGoodRange") == 1;
        // Each range is (To, From]. At exactly 5 m the ball counts as good, not early. Beyond 12
        // m, and at 0 or below, all four prefs are 0.
        SetRange("ISBallinTooEarly", TooEarlyRange, EarlyRange);
        SetRange("ISBallinEarlyRange", EarlyRange, GoodRange);
        SetRange("ISBallinGoodRange", GoodRange, LateRange);
        SetRange("ISBallinLateRange", LateRange, 0);

        //the tutorial holds the game while the ball is in the good range
        if (IsTutorialBall && !WasInGoodRange && PlayerPrefs.GetInt("ISBallinGoodRange") == 1)
        {
            Time.timeScale = 0;
            if (iSOutSwingBall)
            {
                Tutorialmanager.Inst.MakeRightTutorialTrue();
            }
            else
            {
                Tutorialmanager.Inst.MakeLeftTutorialTrue();
            }
        }
        if (DistanceToStumps <= 0)
        {
            ReachedTheStumps();
        }
    }

    void SetRange(string Key, float From, float To)
    {
        PlayerPrefs.SetInt(Key, DistanceToStumps <= From && DistanceToStumps > To ? 1 : 0);
    }

    void ReachedTheStumps()
    {
        // Ending play first stops later frames from reaching the stumps again.
        IsBallInPlay = false;
        PlayerPrefs.SetInt("BallLeftTheBatsman", 1);
        // Only the short-pitched length passes over; a good, full or spin ball that reaches 0
        // bowls the batsman.
        if (isShortPitchDelivery)
        {
            Debug.Log("Over the stumps: dot ball");
            if (PlayerPrefs.GetInt("PlayedAnyShot") == 0)
            {
                BatsmanAnimatorController.Inst.BackToIdle1();
            }
        }
        else
        {
            Debug.Log("Bowled");
            PlayerPrefs.SetInt("CheckifBatsmanBowled", 1);
            SoundController.Inst.LoadWicketSound();
            UmpireController.Inst.UmpireOut();
            GameController.Inst.BowledWicketsEnable();
            GameController.Inst.MakeSaveMeObjtrue();
        }
    }

    public void DestroyBall()
    {
        IsBallInPlay = false;
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the delivery flags and timing prefs but not the ball's position or
    /// BallLeftTheBatsman, which ResetAll1 handles.
    /// </summary>
    public void ResetAll()
    {
        isShortPitchDelivery = false;
        isGoodLengthDelivery = false;
        isFullLengthDelivery = false;
        isSpingoodLengthDelivery = false;
        isSpinFullLengthDelivery = false;
        iSOutSwingBall = false;
        isInSwingBall = false;
        IsTutorialBall = false;
        PlayerPrefs.SetInt("IsBallDeliverd", 0);
        PlayerPrefs.SetInt("ISBallinTooEarly", 0);
        PlayerPrefs.SetInt("ISBallinEarlyRange", 0);
        PlayerPrefs.SetInt("ISBallinGoodRange", 0);
        PlayerPrefs.SetInt("ISBallinLateRange", 0);
        PlayerPrefs.SetInt("ISPlayedShotEarly", 0);
        PlayerPrefs.SetInt("ISShownTiming", 0);
        GameController.Inst.BatsmantimingallShotsfalse();
    }

    //the ball that bowled the batsman lies at the stumps
    public void ResetAll1()
    {
        // IsBallInPlay stays false until the next Release.
        PlayerPrefs.SetInt("BallLeftTheBatsman", 0);
        DistanceToStumps = ReleaseDistance;
        transform.position = new Vector3(0, 0, ReleaseDistance);
    }
}
