/*
 * Keeps the SoundBool pref, the on/off icons and the global AudioListener volume in step.
 * CheckSound reads the pref and applies it, and Start and each toggle call it after the pref is
 * written.
 */
using UnityEngine;

public class SettingsManager : MonoBehaviour
{
    public GameObject SoundOnObj;
    public GameObject SoundOffObj;

    void Start()
    {
        CheckSound();
    }
    void CheckSound()
    {
        // Any stored value other than 0 or 1 changes neither the icons nor the volume.
        if (PlayerPrefs.GetInt("SoundBool") == 0)
        {
            SoundOnObj.gameObject.SetActive(false);
            SoundOffObj.gameObject.SetActive(true);
            AudioListener.volume = 0f;
        }
        else if (PlayerPrefs.GetInt("SoundBool") == 1)
        {
            SoundOnObj.gameObject.SetActive(true);
            SoundOffObj.gameObject.SetActive(false);
            AudioListener.volume = 1f;
        }
    }

    void Update()
    {

    }
    public void ButtonActions(string ClickedButton)
    {
        if (ClickedButton == "Back")
        {
            Debug.Log("Back");
            Application.LoadLevel("Menu");
        }
        if (ClickedButton == "FreeCoins")
        {
            Debug.Log("FreeCoins");
        }
        if (ClickedButton == "Store")
        {
            Debug.Log("Store");
            Application.LoadLevel("Store");
        }
        if (ClickedButton == "On")
        {
            // The On icon is the one visible while sound is enabled, so pressing it writes 0 and
            // mutes; Off does the reverse.
            PlayerPrefs.SetInt("SoundBool", 0);
            CheckSound();
        }
        if (ClickedButton == "Off")
        {
            PlayerPrefs.SetInt("SoundBool", 1);
            CheckSound();
        }
        SoundController.Inst.LoadButtonSound();
    }
}
