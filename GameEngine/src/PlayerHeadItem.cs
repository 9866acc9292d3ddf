using UnityEngine;
using com.galralor;

public class PlayerHeadItem : MonoBehaviour {
    public int index;
    public UITexture BJ;
    public UISprite Select;
    public PlayerNamedController playerNC;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnClick()
    {
        GenexLogger.Log(index.ToString() + "Click");
        // The item's index selects the head icon; playerNC must be assigned before any click.
        playerNC.UpDateHeadIcon(index);
        Game.audioComponent.playButtonClickSound();
    }
}
