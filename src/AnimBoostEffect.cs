using UnityEngine;
using UnityEngine.UI;

public class AnimBoostEffect : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once before the first Update, only while enabled.
    /// </summary>
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {
    }
}
