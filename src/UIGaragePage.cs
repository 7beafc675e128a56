/*
 * Holds the car sprites and selected-car image, saves CurrCarID under "SelectedCar", and shows the
 * sprite at that index; Awake publishes the newest instance statically.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGaragePage : MonoBehaviour
{
    public Sprite[] CarSprites;
    public Image SelectedCarImage;
    static public UIGaragePage instance;
    public int CurrCarID;

    private void Awake()
    {
        instance = this;
    }

    public void ChangeSelectedCar()
    {
        PlayerPrefs.SetInt("SelectedCar", CurrCarID);
    }

    public void ChangeSelectedCar_sprite()
    {
        SelectedCarImage.sprite = CarSprites[CurrCarID];
    }
}
