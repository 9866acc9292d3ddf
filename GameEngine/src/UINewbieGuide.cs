/*
 * Steps the player through guide pictures, one per click, from Constant.newPlayerGuide up to
 * endIndex. On a first visit it asks for confirmation and stays hidden until Yes. Skipping,
 * closing or finishing reports progress through LobbyRequestHandler and closes the guide via
 * ProxyNewbieGuideModule.
 */
using UnityEngine;

public class UINewbieGuide : UIModule {
    public string[] picName;
    public int endIndex;//外接传入后，只能加载到传入为止
    public UITexture texture;
    public UIButton close;
    private int PicIndexBegin;

    void Start() {
        if (Constant.newPlayerGuide == 0)//第一次进入
        {
            ProxyConfirmDialog.Open(Utility.LocalString("110220"), Yes, No, "100000", "100001");

            gameObject.SetActive(false);
        } else {
            LoadUI();
            // picName must have an entry at every index from the current step up to endIndex - 1.
            texture.mainTexture = Game.autoTextureComponent.Retain(picName[Constant.newPlayerGuide]);
            EventDelegate.Add(close.onClick, Close);
        }
    }

    void OnDestroy() {
        // Removes the listener added in Start or Yes.
        EventDelegate.Remove(close.onClick, Close);
        UnLoadUI();
    }

    void OnClick() {
        Constant.newPlayerGuide++;
        if (Constant.newPlayerGuide >= endIndex) {
            ProxyNewbieGuideModule.Close();
            // An endIndex of 25 or more reports -1, the same value Close and No send; for example,
            // endIndex 8 reports 8.
            if (endIndex >= 25) {
                LobbyRequestHandler.requestNewPlayerGuide(-1);
            } else {
                LobbyRequestHandler.requestNewPlayerGuide(endIndex);
            }
        } else {
            texture.mainTexture = Game.autoTextureComponent.Retain(picName[Constant.newPlayerGuide]);
        }
    }

    private void LoadUI() {
        // The start step is saved so UnLoadUI walks the same range even after the step counter
        // advances.
        PicIndexBegin = Constant.newPlayerGuide;
        for (int i = Constant.newPlayerGuide; i < endIndex; i++) {
            string path = "NewbieGuide/" + picName[i];
            Texture texture = Resources.Load (path) as Texture;
        }
    }

    private void UnLoadUI() {
        for (int i = PicIndexBegin; i < endIndex; i++) {
        }
    }

    void Close() {
        Constant.newPlayerGuide = -1;
        LobbyRequestHandler.requestNewPlayerGuide(-1);

        ProxyNewbieGuideModule.Close();
    }

    void Yes() {
        gameObject.SetActive(true);
        LoadUI();
        texture.mainTexture = Game.autoTextureComponent.Retain(picName[Constant.newPlayerGuide]);
        EventDelegate.Add(close.onClick, Close);
    }

    void No() {
        Constant.newPlayerGuide = -1;
        LobbyRequestHandler.requestNewPlayerGuide(-1);
        ProxyNewbieGuideModule.Close();
    }
}
