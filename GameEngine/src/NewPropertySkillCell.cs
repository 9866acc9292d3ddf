/*
 * Displays one skill row in the hero property panel. The row shows either an active skill, looked
 * up by the local player's name and the skill resource name, or a passive skill, built from its
 * config and parsed data.
 */
using UnityEngine;
using LitJson;
using Protobuf;
using ProtoBuf;

public class NewPropertySkillCell : MonoBehaviour
{
	public UILabel skillNameLbl;
	public UILabel skillLevelLbl;
	public UILabel skillDescLbl;
	public UITexture skillTexture;

	private SkillResource mSkillResource;

	public void UpdateView(SkillResource skillResource)
	{
		mSkillResource = skillResource;
		string skillKey = RoomModel.Instance.getPlayerSelfName();
		SkillBasicData skillData = RoomModel.Instance.getSkillBasicData(skillKey, mSkillResource.name);
		// The skill name goes through LocalString twice.
		skillNameLbl.text = Utility.LocalString(Utility.LocalString(skillData.skillname));
		skillLevelLbl.text = skillData.level + Utility.LocalString("100503");
		skillDescLbl.text = Utility.LocalString(skillData.instruction);
		skillTexture.mainTexture = Game.assetsComponent.cacheComponent.getImage(mSkillResource.iconNormal);
	}

	/// <summary>更新被动技能UI</summary>
	public void UpdatePassiveView(HeroPassiveConfig config, HeroPassiveBasicData basicData)
	{
		skillNameLbl.text = Utility.LocalString(basicData.chinesename);
		// Passives have no level, so the level label is cleared.
		skillLevelLbl.text = null;
		skillDescLbl.text = Utility.LocalString(basicData.instruction);
		skillTexture.mainTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
	}
}
