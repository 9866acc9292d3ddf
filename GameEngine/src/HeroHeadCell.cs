/*
 * Shows a hero's head icon and keeps its hero ID, both set by Init. Setting grey to a new value
 * changes only the red channel of the head tint, to 0 when grey and 1 otherwise; setting the same
 * value again does nothing.
 */
using UnityEngine;

public class HeroHeadCell : MonoBehaviour {
    public UITexture frameTex;
    public UITexture headTex;
    public UITexture selectFrameTex;

    private string mHeroID;
    private bool mGrey = false;

    public string heroID { get { return mHeroID; } }

    public bool grey {
        get { return mGrey; }
        set {
            if (mGrey != value) {
                mGrey = value;
                UpdateGreyStatus(value);
            }
        }
    }

    private void UpdateGreyStatus(bool grey) {
        Color c = headTex.color;
        c.r = grey ? 0 : 1.0f;
        headTex.color = c;
    }

    public void Init(string heroID, Texture tex) {
        headTex.mainTexture = tex;
        mHeroID = heroID;
    }
}
