/*
 * A shop tab showing one category sprite and switching between the select and unSelect objects.
 * The selected state shifts the sprite 58 units left and the normal state recentres it, while
 * Disabled changes nothing.
 */
using UnityEngine;

public class ShopTabItem : TabItem {

	public enum ShopTabType
	{
		None = 0,
		Recommend, // 推荐
		All, // 全部
		Attack, // 攻击
		Magic, // 魔法
		Defense, // 防御
		Consume, // 消耗
	}

	public UISprite fgSprite;

	public GameObject select;
	public GameObject unSelect;

	public ShopTabType type { get; private set; }

	protected override void OnItemStatusChanged(TabItemStatus status)
	{
		switch (status)
		{
		case TabItemStatus.Normal:
			select.SetActive(false);
			unSelect.SetActive(true);
			fgSprite.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
			break;
		case TabItemStatus.Selected:
			select.SetActive(true);
			unSelect.SetActive(false);
			fgSprite.transform.localPosition = new Vector3(-58.0f, 0.0f, 0.0f);
			break;
		case TabItemStatus.Disabled:
			break;
		}
	}

	public void InitView(ShopTabType type_) {
		// type starts as None, so InitView(None) sets no sprite; the sprite is also left alone
		// when the same type is set again.
		if (type != type_) {
			type = type_;
			fgSprite.spriteName = TabTypeToSpriteName(type_);
			fgSprite.MakePixelPerfect();
		}
	}

	/// <summary>
	/// None and any unlisted value map to null.
	/// </summary>
	string TabTypeToSpriteName(ShopTabType type) {
		switch (type) {
		case ShopTabType.Recommend:
			return "Equip_Recommend";
		case ShopTabType.All:
			return "Equip_All";
		case ShopTabType.Attack:
			return "Equip_Attack";
		case ShopTabType.Magic:
			return "Equip_Magic";
		case ShopTabType.Defense:
			return "Equip_Defense";
		case ShopTabType.Consume:
			return "Equip_Consume";
			default:break;
		}
		return null;
	}
}
