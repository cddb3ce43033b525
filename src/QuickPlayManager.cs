/*
 * Drives the quick-match setup screen. Start shows the team carousels for whichever league flag is
 * set in StaticVariables, writes 0 to both stored team picks and selects medium difficulty. Each
 * frame, Update reads the centred button of each HorizontalScrollSnap as a 1-based team number and
 * hides the continue button while both sides show the same team. It also marks the player's own
 * team in the opponent list and turns the overs slider into an even over count. On Continue,
 * ButtonActions copies the last parsed picks to PlayerPrefs and the over count to StaticVariables,
 * then loads the next scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuickPlayManager : MonoBehaviour
{
    public GameObject OurTeamObj;
    public GameObject OpponentTeamObj;
    public GameObject ContinueBtn;
    public GameObject[] OpponentLockedImages;
    public GameObject[] OpponentLockedImages1;
    /// <summary>
    /// These are 1-based team numbers parsed from the centred carousel button, and they index the
    /// locked-image arrays after subtracting 1.
    /// </summary>
    public int SelectedTeamValue;
    public int SelectedOpponentTeamValue;
    /// <summary>
    /// This gates the parsing in Update and stays false until MakeCanCheckTrue runs 0.2 seconds
    /// after Start, so no centre button is parsed during that window.
    /// </summary>
    public bool CanCheckTeamValue;

    //for toverUi
    public Slider OversSlider;
    /// <summary>
    /// Holds the slider value scaled by 10 and raised to at least 1, which is then rounded and
    /// doubled to give TotalOvers.
    /// </summary>
    public float TempForSlider;
    public int TotalOvers;
    public Text TotalOversText;

    public GameObject OurTeamInternational;
    public GameObject OpponentTeamInternational;
    public GameObject OurTeamIPL;
    public GameObject OpponentTeamIPL;
    public GameObject[] GameModeButtons;
    public GameObject[] GameModeSelectedButtons;



    void Start()
    {
        if(StaticVariables.Inst.IsInternational)
        {
            OurTeamInternational.gameObject.SetActive(true);
            OpponentTeamInternational.gameObject.SetActive(true);
        }
        if(StaticVariables.Inst.IsIpl)
        {
            OurTeamIPL.gameObject.SetActive(true);
            OpponentTeamIPL.gameObject.SetActive(true);
        }
        CanCheckTeamValue = false;
        // Invoke finds the method by its string name, so renaming MakeCanCheckTrue without
        // updating this string leaves parsing disabled with no error.
        Invoke("MakeCanCheckTrue", 0.2f);
        // Clears any earlier pick, so a scene that reads these keys sees 0 until Continue stores
        // the new teams.
        PlayerPrefs.SetInt("QuickMatchOurSelectedTeam", 0);
        PlayerPrefs.SetInt("QuickMatchOpponentSelectedTeam", 0);
        // Sets the default difficulty and its highlight, which needs GameModeSelectedButtons to
        // have at least two entries.
        MediumGame();
    }
    void MakeCanCheckTrue()
    {
        CanCheckTeamValue = true;
    }


    void Update()
    {
        //for check team 
        if(CanCheckTeamValue==true)
        {
            if(StaticVariables.Inst.IsInternational)
            {
                // int.Parse throws on a non-numeric string, so every carousel button's centre
                // value must be a plain integer.
                SelectedTeamValue = int.Parse(OurTeamObj.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton);
                SelectedOpponentTeamValue = int.Parse(OpponentTeamObj.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton);
            }
            if (StaticVariables.Inst.IsIpl)
            {
                SelectedTeamValue = int.Parse(OurTeamIPL.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton);
                SelectedOpponentTeamValue = int.Parse(OpponentTeamIPL.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton);
            }
        }

        if (StaticVariables.Inst.IsInternational)
        {
            // Equal centred values mean the same team is on both sides, so Continue stays hidden
            // until the two carousels differ.
            if (string.Compare(OurTeamObj.gameObject.GetComponent <HorizontalScrollSnap>().CentreButton,OpponentTeamObj.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton)==0)
            {
                ContinueBtn.gameObject.SetActive(false);
            }
            else
            {
                ContinueBtn.gameObject.SetActive(true);
            }
        }
        if (StaticVariables.Inst.IsIpl)
        {
            if (string.Compare(OurTeamIPL.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton, OpponentTeamIPL.gameObject.GetComponent<HorizontalScrollSnap>().CentreButton) == 0)
            {
                ContinueBtn.gameObject.SetActive(false);
            }
            else
            {
                ContinueBtn.gameObject.SetActive(true);
            }
        }
       
        //set the our team locked image
        if (CanCheckTeamValue == true)
        {
            if (StaticVariables.Inst.IsInternational)
            {
                for (int i = 0; i < OpponentLockedImages.Length; i++)
                {
                    OpponentLockedImages[i].gameObject.SetActive(false);
                }
                // SelectedTeamValue must lie between 1 and the array length, because team 1 maps
                // to index 0 and any other value falls outside the array.
                OpponentLockedImages[SelectedTeamValue - 1].gameObject.SetActive(true);
            }
            if (StaticVariables.Inst.IsIpl)
            {
                for (int i = 0; i < OpponentLockedImages1.Length; i++)
                {
                    OpponentLockedImages1[i].gameObject.SetActive(false);
                }
                OpponentLockedImages1[SelectedTeamValue - 1].gameObject.SetActive(true);
            }
        }



        //for overs slider
        TempForSlider = OversSlider.value * 10;
        // For example, a slider value of 0.05 gives 0.5, which is raised to 1 and becomes 2 overs;
        // 0.47 gives 4.7, which rounds to 5 and becomes 10 overs.
        if (TempForSlider <= 1)
        {
            TempForSlider = 1;
        }
        TotalOvers = Mathf.RoundToInt(TempForSlider) * 2;
        TotalOversText.text = TotalOvers.ToString();
    }
    public void EasyGame()
    {
        // The three difficulty flags are written together so only one stays true, and index 0 of
        // GameModeSelectedButtons is the easy highlight.
        StaticVariables.Inst.IsEasy = true;
        StaticVariables.Inst.IsMedium = false;
        StaticVariables.Inst.ISHard = false;
        for (int i = 0; i < GameModeSelectedButtons.Length; i++)
        {
            GameModeSelectedButtons[i].gameObject.SetActive(false);
        }
        GameModeSelectedButtons[0].gameObject.SetActive(true);
    }
    public void MediumGame()
    {
        StaticVariables.Inst.IsMedium = true;
        StaticVariables.Inst.ISHard = false;
        StaticVariables.Inst.IsEasy = false;
        for (int i = 0; i < GameModeSelectedButtons.Length; i++)
        {
            GameModeSelectedButtons[i].gameObject.SetActive(false);
        }
        GameModeSelectedButtons[1].gameObject.SetActive(true);
    }
    public void HardGame()
    {
        StaticVariables.Inst.ISHard = true;
        StaticVariables.Inst.IsEasy = false;
        StaticVariables.Inst.IsMedium = false;
        for (int i = 0; i < GameModeSelectedButtons.Length; i++)
        {
            GameModeSelectedButtons[i].gameObject.SetActive(false);
        }
        GameModeSelectedButtons[2].gameObject.SetActive(true);
    }




   
    //button Actions
    public void ButtonActions(string ClickedButton)
    {
        if(ClickedButton=="Continue")
        {
            // These keys are read back as 1-based flag indices by RLevelCompleteManager and
            // RLevelFail.
            PlayerPrefs.SetInt("QuickMatchOurSelectedTeam", SelectedTeamValue);
            PlayerPrefs.SetInt("QuickMatchOpponentSelectedTeam", SelectedOpponentTeamValue);
            Debug.Log(PlayerPrefs.GetInt("QuickMatchOurSelectedTeam"));
            Debug.Log(PlayerPrefs.GetInt("QuickMatchOpponentSelectedTeam"));
            // The over count is passed only through StaticVariables, not PlayerPrefs.
            StaticVariables.Inst.TotalOvers = TotalOvers;
            Debug.Log(StaticVariables.Inst.TotalOvers);
            Application.LoadLevel("Loading");
        }
        if (ClickedButton == "Back")
        {
            Application.LoadLevel("Menu");
        }
        // The click sound plays for every call, including names that match no branch.
        SoundController.Inst.LoadButtonSound();
    }
}
