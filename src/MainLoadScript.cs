/*
 * Keeps a static reference to the active instance and a static revive counter, and counts that
 * counter down once per second while showing it in ReviveCountText, then hides b2 at zero. Start
 * must run before five(), which reads everything through the static instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainLoadScript : MonoBehaviour
{
    public GameObject Loading;
    public GameObject MainCanvas;
    public Text ReviveCountText;
    static public MainLoadScript MainLoadScript_ins;
    static public int reviveCounter;
    public GameObject b2;
    public GameObject hit;

    public GameObject BackButton;

    void Start()
    {

        MainLoadScript_ins = this;
    }
    public IEnumerator five()
    {
        if (reviveCounter > 0)
        {
            reviveCounter -= 1;
            MainLoadScript_ins.ReviveCountText.text = reviveCounter.ToString();
            // Real-time wait, so the countdown keeps ticking even when Time.timeScale is zero.
            yield return new WaitForSecondsRealtime(1f);
            StartCoroutine(five());
        }
        else if (reviveCounter == 0)
        {

            // A negative counter matches neither branch, so b2 stays as it is.
            MainLoadScript_ins.b2.SetActive(false);
        }
    }
}
