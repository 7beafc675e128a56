/*
 * Loads the scene at build index 2 when nextsceneopen is invoked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NextSceneopener : MonoBehaviour {
    // Use this for initialization
    private void Start () {
   
	}

    public void nextsceneopen()
    {
        SceneManager.LoadScene(2);
    }
}
