/*
 * Fades an AudioSource and then removes its object: the volume drops by 0.019 every 0.1 seconds,
 * about 0.95 in total over the 5 seconds before the object is destroyed.
 */
using UnityEngine;

public class SoundFadeOut : MonoBehaviour
{
    public AudioSource aoudiosource;

    void Start()
    {
        InvokeRepeating("FadeOutSound", 0f, 0.1f);
        Invoke("DestroyThis", 5f);
    }
    void Update()
    {

    }
    void DestroyThis()
    {
        Destroy(this.gameObject);
    }
    void FadeOutSound()
    {
        aoudiosource.volume -= 0.019f;
    }
}
