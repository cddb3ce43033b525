/*
 * Loads GamePlayDay 3.5 seconds after its first frame.
 */
using UnityEngine;

public class RLoadGamePlay : MonoBehaviour
{
    void Start()
    {
        Invoke("LoadGamePlay", 3.5f);
    }
    public void LoadGamePlay()
    {
        Application.LoadLevel("GamePlayDay");
    }
}
