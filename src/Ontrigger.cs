/*
 * Maps a trigger contact with an object named Car1 through Car7 to a car index on the shared
 * UIGaragePage instance, then has that page refresh the selected car and its sprite.
 */
using UnityEngine;

public class Ontrigger : MonoBehaviour {

	// Use this for initialization
	private void Start () {
	}
	
	// Update is called once per frame
	private void Update () {
	}

    /// <summary>
    /// Unity calls this when a collider enters this trigger; matching uses the exact GameObject
    /// name, so any other name leaves the garage page unchanged.
    /// </summary>
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "Car1")
        {
            // The index is the name's number minus one, so Car1 gives 0; it is set before both
            // refresh calls so they see it.
            UIGaragePage.instance.CurrCarID = 0;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            // Returning skips the remaining name checks.
            return;
        }
        if (col.gameObject.name == "Car2")
        {
            UIGaragePage.instance.CurrCarID = 1;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            return;
        }
        if (col.gameObject.name == "Car3")
        {
            UIGaragePage.instance.CurrCarID = 2;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            return;
        }
        if (col.gameObject.name == "Car4")
        {
            UIGaragePage.instance.CurrCarID = 3;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            return;
        }
        if (col.gameObject.name == "Car5")
        {
            UIGaragePage.instance.CurrCarID = 4;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            return;
        }
        if (col.gameObject.name == "Car6")
        {
            UIGaragePage.instance.CurrCarID = 5;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            return;
        }
        if (col.gameObject.name == "Car7")
        {
            // Car7 gives 6, the highest index set here.
            UIGaragePage.instance.CurrCarID = 6;
            UIGaragePage.instance.ChangeSelectedCar();
            UIGaragePage.instance.ChangeSelectedCar_sprite();
            return;
        }
    }
}
