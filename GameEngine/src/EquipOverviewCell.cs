/*
 * Holds one equipment icon cell: UpdateView stores the config and unique ID and shows the texture,
 * and Clear sets all three back to null.
 */
using UnityEngine;

public class EquipOverviewCell : MonoBehaviour {
	public UITexture iconTexture;
	public UISprite checkSprite;

	private EquipmentInfoConfig mConfig;

	public EquipmentInfoConfig config { get {return mConfig;} }

	public string uniqueID { get; private set; }

	public void UpdateView(Texture2D tex, EquipmentInfoConfig config, string uniqueID) {
		mConfig = config;
		iconTexture.mainTexture = tex;
		
		this.uniqueID = uniqueID;
	}

	public void Clear() {
		mConfig = null;
		iconTexture.mainTexture = null;

        this.uniqueID = null;
    }
}
