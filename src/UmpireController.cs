/*
 * Drives the umpire's signals and the celebration flares. UmpireFour and UmpireOut only fire
 * Animator triggers. UmpireSix also lights the flare set of whichever pavilion is active in the
 * stadium chosen by StadiumToDisplay, then schedules MakeFlareObjFalse four seconds later to turn
 * every flare set off. Inst is set in Start so other scripts can reach this instance.
 */
using UnityEngine;


public class UmpireController : MonoBehaviour {

    public Animator UmpireAnimator;

    public static UmpireController Inst;

    public GameObject[] FlareObj1;
    public GameObject[] FlareObj2;
    public GameObject[] FlareObj3;

    /// <summary>
    /// Each stadium has two pavilion objects, and UmpireSix checks which one is active in the
    /// hierarchy to choose the flare set.
    /// </summary>
    public GameObject Stadium1Pavilion1;
    public GameObject Stadium1Pavilion2;

    public GameObject Stadium2Pavilion1;
    public GameObject Stadium2Pavilion2;

    public GameObject Stadium3Pavilion1;
    public GameObject Stadium3Pavilion2;

    /// <summary>
    /// The flare arrays pair with the pavilions above by stadium and pavilion number.
    /// </summary>
    public GameObject[] Stadium1Pavilion1Flares;
    public GameObject[] Stadium1Pavilion2Flares;

    public GameObject[] Stadium2Pavilion1Flares;
    public GameObject[] Stadium2Pavilion2Flares;

    public GameObject[] Stadium3Pavilion1Flares;
    public GameObject[] Stadium3Pavilion2Flares;

    void Start()
    {
        Inst = this;
    }

    void Update()
    {
        
    }

    public void UmpireFour()
    {
        UmpireAnimator.SetTrigger("UmpireFour");
       
    }

    public void UmpireSix()
    {

        // StadiumToDisplay values 1 to 3 select a stadium; any other value lights no flares,
        // though the timer and animation below still run. Pavilion1 is checked first, so if both
        // pavilions are active only its flares light.
        if (PlayerPrefs.GetInt("StadiumToDisplay") == 1)
        {

            if (Stadium1Pavilion1.gameObject.activeInHierarchy)
            {

                for (int i = 0; i < Stadium1Pavilion1Flares.Length; i++)
                {
                    Stadium1Pavilion1Flares[i].gameObject.SetActive(true);
                }
            }

            else if (Stadium1Pavilion2.gameObject.activeInHierarchy)
            {

                for (int i= 0; i < Stadium1Pavilion2Flares.Length; i++)
                {
                    Stadium1Pavilion2Flares[i].gameObject.SetActive(true);
                }
            }
        }
   

       else if (PlayerPrefs.GetInt("StadiumToDisplay") == 2)
       {

            if (Stadium2Pavilion1.gameObject.activeInHierarchy)
            {

                for (int i = 0; i < Stadium2Pavilion1Flares.Length; i++)
                {
                    Stadium2Pavilion1Flares[i].gameObject.SetActive(true);
                }
            }

           else if (Stadium2Pavilion2.gameObject.activeInHierarchy)
            {

                for (int i = 0; i < Stadium2Pavilion2Flares.Length; i++)
                {
                    Stadium2Pavilion2Flares[i].gameObject.SetActive(true);
                }
            }
        }


      else  if (PlayerPrefs.GetInt("StadiumToDisplay") == 3)
        {


            if (Stadium3Pavilion1.gameObject.activeInHierarchy)
            {

                for (int i = 0; i < Stadium3Pavilion1Flares.Length; i++)
                {
                    Stadium3Pavilion1Flares[i].gameObject.SetActive(true);
                }
            }

           else if (Stadium3Pavilion2.gameObject.activeInHierarchy)
            {

                for (int i = 0; i < Stadium3Pavilion2Flares.Length; i++)
                {
                    Stadium3Pavilion2Flares[i].gameObject.SetActive(true);
                }
            }
        }



        // Invoke finds the method by its name string after 4 seconds, so MakeFlareObjFalse must
        // keep exactly that name.
        Invoke("MakeFlareObjFalse", 4f);

        UmpireAnimator.SetTrigger("UmpireSix");

    }

    public void UmpireOut()
    {

        UmpireAnimator.SetTrigger("UmpireOut");
    }

    /// <summary>
    /// Switches off all six flare sets rather than only the one that was lit, so it needs no record
    /// of which stadium or pavilion was used.
    /// </summary>
    void MakeFlareObjFalse()
    {

        for (int i = 0; i < Stadium1Pavilion1Flares.Length; i++)
        {
            Stadium1Pavilion1Flares[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < Stadium1Pavilion2Flares.Length; i++)
        {
            Stadium1Pavilion2Flares[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < Stadium2Pavilion1Flares.Length; i++)
        {
            Stadium2Pavilion1Flares[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < Stadium2Pavilion2Flares.Length; i++)
        {
            Stadium2Pavilion2Flares[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < Stadium3Pavilion1Flares.Length; i++)
        {
            Stadium3Pavilion1Flares[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < Stadium3Pavilion2Flares.Length; i++)
        {
            Stadium3Pavilion2Flares[i].gameObject.SetActive(false);
        }


    }





}
