/*
 * One player row in the stats panel. InitView binds a PlayerInfoInGame and fills the parts that do
 * not change: nickname, hero title, head icon and the self-or-other background. UpdateView reads
 * the room property for counts and equipment. Clear unbinds the row, and IsVaild reports whether a
 * player is bound. Update runs every frame to show the revive countdown overlay. The friend flag
 * is set from outside before binding.
 */
using UnityEngine;

public class PlayerStatsItem : MonoBehaviour 
{
	public UILabel playerNameLabel;
	public UILabel heroEpithetLabel;
	public UITexture playerHeadTex;
	public UILabel killNumbersLabel;
	public UILabel dieNumbersLabel;
	public UILabel assistNumbersLabel;
	public UILabel monsterNumbersLabel;

	public UITexture[] equipmentIcons;

	public UISprite bgForOtherPlayer;
	public UISprite bgForSelf;

	public GameObjectProperty property;
	public GameObject balck;

	private PlayerInfoInGame mData;

	public UILabel Count;

	private int mScore;
	/// <summary>
	/// Kill count taken at the last UpdateView; it stays 0 until the first refresh.
	/// </summary>
	public int Score { get { return mScore; } }

	/// <summary>
	/// Set only through DONT_USE_SetIsFriend; nothing in this class changes it.
	/// </summary>
	private bool mFriend;
	public bool IsFriend { get { return mFriend; } }

	public bool IsVaild { get { return (mData != null); } }

	public void DONT_USE_SetIsFriend(bool isFriend)
	{
		mFriend = isFriend;
	}

	public void InitView(PlayerInfoInGame data)
	{
		mData = data;

		UpdatePlayerInitInfo ();
	}

	public void UpdateView()
	{
		UpdatePlayerInfo ();
	}

	public void Clear()
	{
		mData = null;
	}

	void Update()
	{
		if (mData == null)
			return;
		property = RoomModel.Instance.getProperty (mData.name);
		if (property == null)
			return;
		if(property.reviveCountdown > 0f)
		{
			if(!Count.enabled)
				Count.enabled = true;
			// reviveCountdown is divided by 1000 and rounded, e.g. 4600 shows "5".
			Count.text = Mathf.RoundToInt(property.reviveCountdown / 1000).ToString();
			balck.SetActive(true);
		}
		else
		{
			Count.enabled = false;
			balck.SetActive(false);
		}
	}

	void UpdatePlayerInitInfo()
	{
		if (mData == null) {
			return;
		}

		playerNameLabel.text = mData.nickName;
		HeroInfoConfig config = null;
		config = RoomModel.Instance.getConfigByObjName (mData.name);
		heroEpithetLabel.text = config.title;
		playerHeadTex.mainTexture = Game.assetsComponent.cacheComponent.getImage (config.iconSmall);

		// The self background and the other-player background are toggled by alpha, so exactly one
		// of them shows.
		bool isSelf = string.Equals (PlayerModel.Instance.playerData.Name, mData.name);
		bgForSelf.alpha = isSelf ? 1f : 0f;
		bgForOtherPlayer.alpha = isSelf ? 0f : 1f;
	}

	/// <summary>
	/// Only equipment whose config and basic data both resolve and whose equipType is 1 fills an
	/// icon. Skipped items take no slot, so the icons stay packed from index 0.
	/// </summary>
	void UpdatePlayerInfo()
	{
		if (mData == null) {
			return;
		}

		GameObjectProperty properities = RoomModel.Instance.getProperty (mData.name);

		mScore = properities.killCount;

		killNumbersLabel.text = properities.killCount.ToString ();
		dieNumbersLabel.text = properities.deadCount.ToString ();
		assistNumbersLabel.text = properities.assistsCount.ToString ();
		monsterNumbersLabel.text = properities.lastHitCount.ToString ();

		var equipments = properities.equipments;
		int index = 0;
		int imax = equipmentIcons.Length;
		if (equipments != null) {
			for (int i = 0, iimax = equipments.Count; i < iimax; ++i) {
				EquipmentInfoConfig equip = DataCache.GetAsset<EquipmentInfoConfig>(equipments[i].EqumentId);
				if (equip == null) {
					continue;
				}
				EquipmentBasicData equipData = Game.assetsComponent.GetOrLoadEquipmentBasicData(equip.basic);
				if (equipData == null) {
					continue;
				}
				if (equipData.equipType != 1) {
					continue;
				}
				Texture tex = Game.assetsComponent.cacheComponent.getImage (equip.iconSmall);
				equipmentIcons[index].mainTexture = tex;
				index++;
			}
		}

		// Clears the icons left over after the qualifying items, e.g. six icons with two
		// qualifying items clear indexes 2 to 5.
		for (; index < imax; ++index) {
			equipmentIcons[index].mainTexture = null;
		}
	}
}
