/*
 * Audio helper reached through the static Inst. Start stores the instance and keeps its object
 * across scene loads. Background tracks are set as the clip of the single audioSources and played,
 * while short effects use PlayOneShot on that same source. The applause and wicket calls also
 * spawn GameObject prefabs loaded by name from Resources.
 */
using UnityEngine;

public class SoundController : MonoBehaviour
{
    public AudioClip InGameBgSound;
    public AudioClip BatHitSound;
    public AudioClip ApplaudSound;
    public AudioClip WicketSound;
    public AudioClip OutApplaudSound;
    public AudioClip BallHitPitchSound;
    public AudioClip BowlerGrunt;
    public AudioClip SixRunsVoice;
    public AudioClip ButtonSound;
    public AudioClip GameWinIngameSound;
    public AudioClip LevelCompleteSound;
    public AudioClip LevelFailSound;
    public AudioClip MenuSound;
    public AudioSource audioSources;
    public static SoundController Inst;

    void Start()
    {
        Inst = this;
        // Keeping the object across scene loads lets the menu, setup and result screens all reach
        // the same source through Inst.
        DontDestroyOnLoad(this.gameObject);
    }
    void Update()
    {

    }


    public void LoadIngameSound()
    {
        audioSources.clip = InGameBgSound;
        audioSources.Play();
    }
    public void LoadBatHitSound()
    {
        audioSources.PlayOneShot(BatHitSound);
    }
    public void LoadApplaudSound()
    {
        // Spawns the prefab named ApplaudSound at this object's position; the ApplaudSound clip
        // field is not used here.
        Instantiate(Resources.Load("ApplaudSound", typeof(GameObject)), this.transform.position, Quaternion.identity);
    }
    public void LoadWicketSound()
    {
        audioSources.PlayOneShot(WicketSound);
        // Plays the clip once and also spawns the WicketSound prefab, so both sounds start
        // together.
        Instantiate(Resources.Load("WicketSound", typeof(GameObject)), this.transform.position, Quaternion.identity);
    }
    public void LoadBallHitPitchSound()
    {
        audioSources.PlayOneShot(BallHitPitchSound);
    }
    public void LoadBowlerGrunt()
    {
        audioSources.PlayOneShot(BowlerGrunt);
    }
    public void LoadButtonSound()
    {
        audioSources.PlayOneShot(ButtonSound);
    }
    public void LoadGameWinIngameSound()
    {
        audioSources.PlayOneShot(GameWinIngameSound);
    }
    public void LoadLevelCompleteSound()
    {
        audioSources.PlayOneShot(LevelCompleteSound);
    }
    public void LoadLevelFailSound()
    {
       audioSources.PlayOneShot(LevelFailSound);    
    }
    public void LoadMenuSound()

    {
        audioSources.clip = MenuSound;
        audioSources.Play();
    }
    public void LoadNullSound()
    {
        // Only clears the clip, so PlayOneShot effects on this source still work afterwards.
        audioSources.clip = null;
    }
}
