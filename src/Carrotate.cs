using UnityEngine;

public class Carrotate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
    }

    public void rot()
    {
        // Turns 10 degrees about local Y; 36 calls complete one turn.
        transform.Rotate(0f, 10f, 0f);
    }
}
