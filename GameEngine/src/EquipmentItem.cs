/*
 * Shows one equipment entry: UpdateView stores the config, sets the icon, and fills the name and
 * gold labels from the basic data for config.basic; the int cast drops any fraction of the gold
 * value.
 */
using UnityEngine;

public class EquipmentItem : MonoBehaviour {
    public UITexture iconTexture;
    public UILabel nameLbl;
    public UILabel coinLbl;

    public UISprite checkSprite;

    private EquipmentInfoConfig mConfig;

    public EquipmentInfoConfig config { get { return mConfig; } }

    public void UpdateView(Texture2D tex, EquipmentInfoConfig config)
    {
        mConfig = config;
        iconTexture.mainTexture = tex;

        EquipmentBasicData basicData = Game.assetsComponent.GetOrLoadEquipmentBasicData(config.basic);
        nameLbl.text = basicData.name;

        coinLbl.text = ((int)basicData.gold).ToString();
    }
}
