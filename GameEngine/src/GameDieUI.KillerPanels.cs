using System.Collections.Generic;
using UnityEngine;

public partial class GameDieUI
{
	/// <summary>
	/// Fills one panel for the player playerName: hero head, title and nickname, then the three
	/// skills or buffs of that player that hurt the local player most in the record, each with its
	/// share of allHurt. With showHurt false the skill rows stay hidden.
	/// </summary>
	void InitData(UIHeroData slot, string playerName, bool showHurt, int allHurt)
	{
		HeroInfoConfig config = RoomModel.Instance.getConfigByObjName(playerName);
		PlayerInfoInGame player = RoomModel.Instance.GetPlayer(playerName);
		slot.name.text = player != null ? player.nickName : playerName;
		if (config != null)
		{
			slot.head.mainTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
			slot.chenghao.text = Utility.LocalString(config.title);
		}

		List<TempHurtData> hurts = new List<TempHurtData>();
		foreach (DieRecord.BeHurtAttack attack in DieRecord.attackList)
		{
			if (attack.hurt.Result == null || attack.hurt.FName != playerName) continue;
			foreach (var effect in attack.hurt.Result)
			{
				if (Utility.IsPlayerSelf(effect.TName)) AddHurt(hurts, effect.SkillId, effect.Lb, true);
			}
		}
		foreach (DieRecord.BeHurtBuffer buffer in DieRecord.buffList)
		{
			if (buffer.hurt.Result == null || buffer.hurt.FName != playerName) continue;
			foreach (var effect in buffer.hurt.Result)
			{
				if (Utility.IsPlayerSelf(effect.TName)) AddHurt(hurts, effect.BuffId, effect.Lb, false);
			}
		}
		hurts.Sort((a, b) => b.hurt - a.hurt);

		UITexture[] icons = { slot.Skill1, slot.Skill2, slot.Skill3 };
		UILabel[] labels = { slot.SkillLabel1, slot.SkillLabel2, slot.SkillLabel3 };
		for (int i = 0; i < icons.Length; i++)
		{
			bool shown = showHurt && i < hurts.Count;
			icons[i].gameObject.SetActive(shown);
			labels[i].gameObject.SetActive(shown);
			if (!shown) continue;
			icons[i].mainTexture = Game.assetsComponent.cacheComponent.getImage(GetIcon(config, hurts[i]));
			labels[i].text = (allHurt > 0 ? hurts[i].hurt * 100 / allHurt : 0) + "%";
		}
	}

	static void AddHurt(List<TempHurtData> hurts, string name, int hurt, bool skill)
	{
		for (int i = 0; i < hurts.Count; i++)
		{
			if (hurts[i].name == name && hurts[i].skill == skill)
			{
				TempHurtData data = hurts[i];
				data.hurt += hurt;
				hurts[i] = data;
				return;
			}
		}
		hurts.Add(new TempHurtData { name = name, hurt = hurt, skill = skill });
	}

	/// <summary>
	/// A buff shows its icon; a skill shows the hero skill's icon, or else the summoner skill's.
	/// </summary>
	static string GetIcon(HeroInfoConfig config, TempHurtData data)
	{
		if (!data.skill)
		{
			BufferResouce buff = Game.assetsComponent.getBufferResource(data.name);
			return buff != null ? buff.icon : null;
		}
		if (config != null && config.skills != null)
		{
			foreach (SkillResource skill in config.skills)
			{
				if (skill.name == data.name) return skill.iconNormal;
			}
		}
		UserSkillInfoConfig userSkill = Game.assetsComponent.getUserSkillInfoConfig(data.name);
		return userSkill != null && userSkill.skill != null ? userSkill.skill.iconNormal : null;
	}
}
