/*
 * Passes a click on this item to its view's UpDataButton coroutine with its index and true, then
 * plays the button click sound.
 */
using UnityEngine;

public class UIBuyItem : MonoBehaviour
{
    public UITexture uiTexitrure;
    public UISprite Kuang;
    public UISprite DwonBj;
    public UILabel uiText;
    public UIBuyView view;
    public int index;
    public string name;



    // Use this for initialization
    void Start()
    {

    }

    void OnClick()
    {
        StartCoroutine(view.UpDataButton(index,true));
        Game.audioComponent.playButtonClickSound();
    }
}
