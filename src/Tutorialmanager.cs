/*
 * Steps the player through a tutorial by toggling panels in Tutorial1Obj at indices 0 to 4, so the
 * array needs at least five entries. Start sets the two side flags to 0 when they are absent and
 * opens panel 0 while IsTutorialDone reads 0. Button presses and the public Make methods then move
 * between panels, and each side's step is recorded in PlayerPrefs when it is reached.
 */
using UnityEngine;
public class Tutorialmanager : MonoBehaviour {

    public GameObject[] Tutorial1Obj;

    public GameObject LeftArrow;
    public GameObject RightArrow;
   
    /// <summary>
    /// Assigned in Start, so it refers to this instance only after Start has run.
    /// </summary>
    public static Tutorialmanager Inst;

    void Start()
    {
        Inst = this;

        if (!PlayerPrefs.HasKey("CanPlayRightSideForTutorial"))
        {
            PlayerPrefs.SetInt("CanPlayRightSideForTutorial", 0);
        }

        if (!PlayerPrefs.HasKey("CanPlayLefttSideForTutorial"))
        {
            PlayerPrefs.SetInt("CanPlayLefttSideForTutorial", 0);
        }

        if (PlayerPrefs.GetInt("IsTutorialDone") == 0)
        {
            Tutorial1Obj[0].gameObject.SetActive(true);
        }

    }
    
    void Update()
    {

    }


    public void ButtonAction(string ClickedButton)
    {

        if (ClickedButton == "Tutorial1")
        {
            Tutorial1Obj[0].gameObject.SetActive(false);
            Tutorial1Obj[1].gameObject.SetActive(true);

        }

        // Hides both intro panels, starts the right-side tutorial ball through BallInitializer and
        // shows both arrows.
        if (ClickedButton == "Tutorial2")
        {
            Tutorial1Obj[0].gameObject.SetActive(false);
            Tutorial1Obj[1].gameObject.SetActive(false);

            BallInitializer.Inst.TutorialBallRight();

            MakeTutorialArrowsTrue();
         

        }
        if (ClickedButton == "GreatJob")
        {
            Tutorial1Obj[4].gameObject.SetActive(false);

            Application.LoadLevel("Menu");
            

        }

        // Runs after every branch, including strings that match none of them.
        SoundController.Inst.LoadButtonSound();

    }

    public void MakeRightTutorialTrue()
    {

        PlayerPrefs.SetInt("CanPlayRightSideForTutorial", 1);

        Tutorial1Obj[2].gameObject.SetActive(true);
    }

    public void MakeRightTutorialFalse()
    {

        Tutorial1Obj[2].gameObject.SetActive(false);
    }

    public void MakeLeftTutorialTrue()
    {
        
        PlayerPrefs.SetInt("CanPlayLefttSideForTutorial", 1);

        Tutorial1Obj[3].gameObject.SetActive(true);
    }

    public void MakeLeftTutorialFalse()
    {

        Tutorial1Obj[3].gameObject.SetActive(false);
    }

    public void MakeTutorialArrowsTrue()
    {
        LeftArrow.gameObject.SetActive(true);

        RightArrow.gameObject.SetActive(true);

    }

    public void GreatJobObTrue()
    {
		// The ad call runs only when GirlGameConfigs.mee is set; the final panel opens either way.
		if(GirlGameConfigs.mee){
			GirlGameConfigs.mee.showRotationAds(1,AdsPageType.prelf,false);
		}

        Tutorial1Obj[4].gameObject.SetActive(true);

    }

}
