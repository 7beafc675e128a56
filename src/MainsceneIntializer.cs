/*
 * On a first launch, when the FirstLoad preference is 0, this object sets the flag, survives scene
 * changes, and loads the "Main" scene in the background, letting it activate only once loading is
 * nearly done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Facebook.Unity;
public class MainsceneIntializer : MonoBehaviour
{
    protected AsyncOperation asyncLoad;
    void Awake()
    {
        DontDestroyOnLoad(this);

        PlayerPrefs.GetInt("FirstLoad", 0);
    }
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("FirstLoad") == 0)
        {

            Play();
        }

    }

    private void Play()
    {
        PlayerPrefs.SetInt("FirstLoad", 1);
        StartCoroutine(Load());
        // Order matters: StartCoroutine runs Load up to its first yield at once, so asyncLoad is
        // assigned before check reads it.
        StartCoroutine(check());
    }
    IEnumerator Load()
    {
        asyncLoad = SceneManager.LoadSceneAsync("Main");
        // With activation held back, Unity stops progress at 0.9, so check waits for 0.9 rather
        // than 1.
        asyncLoad.allowSceneActivation = false;
        yield return asyncLoad;
    }

    IEnumerator check()
    {
        while (asyncLoad.progress < 0.9f)
        {
            yield return null;
        }
        asyncLoad.allowSceneActivation = true;


    }



}
