// Stand-in for the team carousel of Unity UI Extensions: CentreButton names the centred child ("1" to "8"); the host's scroll sets it.
using UnityEngine;

public class HorizontalScrollSnap : MonoBehaviour
{
    public string CentreButton = "1";
}
