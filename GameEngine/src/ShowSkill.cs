/*
 * Fills a panel describing the local player's hero once, from Start: the hero's name, three skills
 * taken from the hero config, and a passive skill read from a JSON data file. Clicking the module
 * closes it. Since Init runs only at start, the labels are not refreshed while the panel stays
 * open.
 */
using UnityEngine;
using System.IO;

public class ShowSkill : UIModule
{
	public string hero;
	public UILabel heroName;
	public UILabel skillName1;	
	public UILabel skillName2;
	public UILabel skillName3;
	public UILabel skillName4;
	
	public UILabel skillDes1;	
	public UILabel skillDes2;
	public UILabel skillDes3;
	public UILabel skillDes4;

	public UITexture Head1;
	public UITexture Head2;
	public UITexture Head3;
	public UITexture Head4;

	void Start ()
	{
		Init();
	}
	
	void Init()
	{
		// Skill slots 1 to 3 are read. Index 0 of heroinfo.skills is not shown here.
		hero = RoomModel.Instance.getSelfHero().heroID;
		HeroInfoConfig heroinfo = Game.assetsComponent.getHeroConfig(hero);
		HeroPassiveConfig heroPassive = Game.assetsComponent.getPassiveHeroConfig(heroinfo.passive);

		heroName.text = Utility.LocalString(heroinfo.showName);

		// Skill data is looked up by the local player's name together with the config's skill
		// name, so the level and text come from that player's record.
		SkillBasicData skill1 = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getSelfPlayer().name,heroinfo.skills[1].name);
		// The localized skill name and the level string from Utility.GetLoumaNumber are joined
		// with no separator.
		skillName1.text =  string.Format("{0}{1}", Utility.LocalString(skill1.skillname) ,Utility.GetLoumaNumber(skill1.level));
		skillDes1.text = Utility.LocalString(skill1.instruction);
		Head1.mainTexture = Game.assetsComponent.cacheComponent.getImage(heroinfo.skills[1].iconNormal);

		SkillBasicData skill2 = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getSelfPlayer().name,heroinfo.skills[2].name);
		skillName2.text = string.Format("{0}{1}", Utility.LocalString(skill2.skillname) ,Utility.GetLoumaNumber(skill2.level));
		Head2.mainTexture = Game.assetsComponent.cacheComponent.getImage(heroinfo.skills[2].iconNormal);
		skillDes2.text = Utility.LocalString(skill2.instruction);
		
		SkillBasicData skill3 = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getSelfPlayer().name,heroinfo.skills[3].name);
		skillName3.text = string.Format("{0}{1}", Utility.LocalString(skill3.skillname) ,Utility.GetLoumaNumber(skill3.level));
		Head3.mainTexture = Game.assetsComponent.cacheComponent.getImage(heroinfo.skills[3].iconNormal);
		skillDes3.text = Utility.LocalString(skill3.instruction);

		// The passive slot is filled from a JSON data file. When that file is absent it returns
		// early and the slot stays empty.
		string filePath = Utility.getDataFilePath(heroPassive.basic);
		if ( !File.Exists(filePath) )
		{
			return;
		}
		
		string strdata = File.ReadAllText(filePath);

		// LitJson maps the file onto HeroPassiveBasicData. Only its chinesename and instruction
		// fields are used, while the icon comes from heroPassive.iconBig rather than from the
		// file.
		HeroPassiveBasicData pData  = LitJson.JsonMapper.ToObject<HeroPassiveBasicData>(strdata);
		
		skillName4.text = Utility.LocalString(pData.chinesename);
		Head4.mainTexture = Game.assetsComponent.cacheComponent.getImage(heroPassive.iconBig);
		
		skillDes4.text = Utility.LocalString(pData.instruction);
	}

	/// <summary>
	/// Any click on this module closes it.
	/// </summary>
	void OnClick()
	{
		ProxyShowSkillModule.Close();
	}
}
