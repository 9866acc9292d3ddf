/*
 * Fills the in-game hero property panel once, in Awake, for the local player. It sets the stat
 * labels, avatar, nickname, hero name, equipment icons and a skill list. Stats and equipment come
 * from RoomModel.Instance.getProperty, keyed by the player's Name. Skills come from the hero
 * config of the player's selected hero. Skill cells are named with zero-padded numbers, so the
 * grid's alphabetic sort puts active skills in order and the passive last.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using LitJson;
using Protobuf;
using ProtoBuf;
using System.IO;

public class NewHeroPropertyView : UIModule
{
	public UITexture playerTexture;
	public UILabel playerName;
	public UILabel heroName;
	public UIGrid skillGrid;
	public UITexture[] equipSlots;

	public UILabel gongjiliTitleLbl;
	public UILabel gongjiliValueLbl;
	public UILabel hujiazhiTitleLbl;
	public UILabel hujiazhiValueLbl;
	public UILabel fashuqiangduTitleLbl;
	public UILabel fashuqiangduValueLbl;
	public UILabel mofakangxingTitleLbl;
	public UILabel mofakangxingValueLbl;
	public UILabel shengminghuifuTitleLbl;
	public UILabel shengminghuifuValueLbl;
	public UILabel fashuhuifuTitleLbl;
	public UILabel fashuhuifuValueLbl;
	public UILabel zhenshishanghaiTitleLbl;
	public UILabel zhenshishanghaiValueLbl;
	public UILabel gongjisuduTitleLbl;
	public UILabel gongjisuduValueLbl;
	public UILabel shengmingtouquTitleLbl;
	public UILabel shengmingtouquValueLbl;
	public UILabel fashuxixueTitleLbl;
	public UILabel fashuxixueValueLbl;
	public UILabel jinenglengqueTitleLbl;
	public UILabel jinenglengqueValueLbl;
	public UILabel hujiachuantouTitleLbl;
	public UILabel hujiachuantouValueLbl;
	public UILabel fashuchuantouTitleLbl;
	public UILabel fashuchuantouValueLbl;
	public UILabel baojilvTitleLbl;
	public UILabel baojilvValueLbl;
	public UILabel yidongsuduTitleLbl;
	public UILabel yidongsuduValueLbl;
	public UILabel yidongjuliTitleLbl;
	public UILabel yidongjuliValueLbl;

	private void Awake()
	{
		// Each step reads RoomModel directly and fills its own part of the panel; none depends on
		// another.
		UpdateProperyComponent();
		UpdatePlayerInfo();
		UpdateEquipments();
		LoadSkills();
	}

	/// <summary>更新选手基础信息(头像、昵称、使用的英雄)</summary>
	private void UpdatePlayerInfo()
	{
		var config = RoomModel.Instance.getConfigByObjName(PlayerModel.Instance.playerData.Name);
		playerName.text = PlayerModel.Instance.playerData.NickName;
		// showName is a localization key, shown inside parentheses after the nickname.
		heroName.text = "( " + Utility.LocalString(config.showName) + " )";
		playerTexture.mainTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
	}

	/// <summary>更新装备</summary>
	private void UpdateEquipments()
	{
		var property = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);

		if (property != null)
		{
			List<GameObjectProperty.Equipment> list = property.equipments;
			int equipLength = list != null ? list.Count : 0;
			int viewSlotLen = equipSlots.Length;
			// Slots beyond the equipment count are cleared. For example, 6 slots and 4 items fill
			// slots 0 to 3 and empty slots 4 and 5. With no property, the slots keep whatever they
			// showed.
			int len = Mathf.Min(viewSlotLen, equipLength);
			for (int i = 0; i < len; i++)
			{
				var config = DataCache.GetAsset<EquipmentInfoConfig>(list[i].EqumentId);
				equipSlots[i].mainTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
			}

			for (int i = len; i < viewSlotLen; i++)
			{
				equipSlots[i].mainTexture = null;
			}
		}
	}

	private void UpdateProperyComponent()
	{
		var property = RoomModel.Instance.getProperty(PlayerModel.Instance.playerData.Name);

		gongjiliTitleLbl.text = Utility.LocalString("100814") + ":";
		// Whole-number stats are rounded up, so 52.1 shows as 53.
		gongjiliValueLbl.text = Mathf.CeilToInt(property.ad).ToString();

		hujiazhiTitleLbl.text = Utility.LocalString("100815") + ":";
		hujiazhiValueLbl.text = Mathf.CeilToInt(property.def).ToString();

		fashuqiangduTitleLbl.text = Utility.LocalString("100816") + ":";
		fashuqiangduValueLbl.text = Mathf.CeilToInt(property.ap).ToString();

		mofakangxingTitleLbl.text = Utility.LocalString("100817") + ":";
		mofakangxingValueLbl.text = Mathf.CeilToInt(property.mgr).ToString();

		shengminghuifuTitleLbl.text = Utility.LocalString("100818") + ":";
		// Regeneration shows one decimal, so 3.14 shows as 3.1.
		string labelValue = String.Format("{0:F1}", property.hpre);
		shengminghuifuValueLbl.text = labelValue;

		fashuhuifuTitleLbl.text = Utility.LocalString("100819") + ":";
		labelValue = String.Format("{0:F1}", property.mpre);
		fashuhuifuValueLbl.text = labelValue;

		zhenshishanghaiTitleLbl.text = Utility.LocalString("100820") + ":";
		zhenshishanghaiValueLbl.text = Mathf.CeilToInt(property.ham).ToString();

		gongjisuduTitleLbl.text = Utility.LocalString("100821") + ":";
		// aspeed is divided by 1000 and shown with two decimals, so 1250 becomes 1.25.
		gongjisuduValueLbl.text = string.Format("{0:F2}", property.aspeed / 1000f);

		shengmingtouquTitleLbl.text = Utility.LocalString("100822") + ":";
		// Ratios are scaled to percent and truncated, so 0.257 becomes 25%.
		labelValue = string.Format("{0}%", (int)(property.hpsl * 100f));
		shengmingtouquValueLbl.text = labelValue;

		fashuxixueTitleLbl.text = Utility.LocalString("100823") + ":";
		fashuxixueValueLbl.text = string.Format("{0}%", (int)(property.svp * 100f)); ;

		jinenglengqueTitleLbl.text = Utility.LocalString("100824") + ":";
		jinenglengqueValueLbl.text = string.Format("{0}%", (int)(property.cdpct * 100f));

		hujiachuantouTitleLbl.text = Utility.LocalString("100825") + ":";
		hujiachuantouValueLbl.text = Mathf.CeilToInt(property.armpt).ToString();

		fashuchuantouTitleLbl.text = Utility.LocalString("100826") + ":";
		fashuchuantouValueLbl.text = Mathf.CeilToInt(property.spellpt).ToString();

		baojilvTitleLbl.text = Utility.LocalString("100827") + ":";
		float baojilvProperty = property.crit * 100f;
		labelValue = string.Format("{0}", (int)baojilvProperty);
		baojilvValueLbl.text = labelValue + "%";


		yidongsuduTitleLbl.text = Utility.LocalString("100828") + ":";
		// Move speed is scaled by 100 with no percent sign, so 3.5 shows as 350.
		labelValue = string.Format("{0}", (int)(property.mov * 100f));
		yidongsuduValueLbl.text = labelValue;

		// The move distance title reads its own key, the one after the move speed title's.
		yidongjuliTitleLbl.text = Utility.LocalString("100829") + ":";
		yidongjuliValueLbl.text = Mathf.CeilToInt(property.adist).ToString();
	}

	private void LoadSkills()
	{
		var prefab = Resources.Load("Prefabs/UI/New/Game/HeroProperty/NewPropertySkillCell") as GameObject;
		var parent = skillGrid.gameObject;

		var player = RoomModel.Instance.getSelfPlayer();
		var heroConfig = Game.assetsComponent.getHeroConfig(player.selectedHero);

		SkillResource[] skills = heroConfig.skills;

		if (skills != null && skills.Length > 1)//第一个技能默认为小兵技能,不显示
		{
			// Indices from 1 up to but not including min(4, count) are shown, so at most three
			// active skills appear. With 5 skills, indices 1 to 3 show; with 2 skills, only index
			// 1 shows.
			float skillCount = Mathf.Min(4, skills.Length);
			for (int i = 1; i < skillCount; i++)
			{
				SkillResource skillResource = skills[i];
				GameObject cell = Utility.AddChild(parent, prefab);
				// The padded index keeps the alphabetic sort in skill order.
				cell.name = i.ToString().PadLeft(10, '0');
				NewPropertySkillCell propertySkillCell = cell.GetComponent<NewPropertySkillCell>();
				propertySkillCell.UpdateView(skillResource);
			}
		}
		//装载被动技能
		LoadPassiveSkill(heroConfig.passive, prefab, parent);
		skillGrid.sorting = UIGrid.Sorting.Alphabetic;
		skillGrid.repositionNow = true;
	}

	private void LoadPassiveSkill(string passiveName, GameObject prefab, GameObject parent)
	{
		if (string.IsNullOrEmpty(passiveName))
			return;
		// A missing name, config, data file or parsed JSON ends the method silently without adding
		// a cell.
		HeroPassiveConfig passiveConfig = Game.assetsComponent.getPassiveHeroConfig(passiveName);
		if (passiveConfig == null)
			return;
		string path = Utility.getDataFilePath(passiveConfig.basic);
		if (!File.Exists(path))
			return;
		string json = File.ReadAllText(path);
		HeroPassiveBasicData heroBasicData = JsonMapper.ToObject<HeroPassiveBasicData>(json);

		if (heroBasicData == null)
			return;


		GameObject go = Utility.AddChild(parent, prefab);
		// Ten nines sort after every padded active skill index, so the passive cell comes last.
		go.name = "9999999999";
		NewPropertySkillCell propertySkillCell = go.GetComponent<NewPropertySkillCell>();
		propertySkillCell.UpdatePassiveView(passiveConfig, heroBasicData);
	}

}
