/*
 * Builds a player's skill slots on a panel and keeps their cooldowns current from server
 * responses. Init reads the hero's config and the player's chosen skills, puts one
 * "UI/LookSystemUI/SkillItem" prefab into each slot under the beidong, skills and ZHskills
 * parents, and records each slot's LookSkillItemCDUI in skillDic under its skill name. While the
 * component is enabled, onCommondPreAttack receives pre-attack responses and uses skillDic to send
 * each cooldown to the matching slot. Init has to run before the first response arrives, because
 * the handler reads userGameData.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

/*
 *  显示如何界面的技能信息
 */
public class LookSkillItemComponentUI : MonoBehaviour {

    public Transform beidong;

    public Transform[] skills;

    public Transform[] ZHskills;

    private PlayerInfoInGame userGameData;

    private string playerName;

    private float perTime = 0.0f;

    /// <summary>
    /// Keyed by skill name. Dictionary.Add throws on a repeated key, so two slots with the same
    /// skill name stop Init partway.
    /// </summary>
    private Dictionary<string, LookSkillItemCDUI> skillDic = new Dictionary<string, LookSkillItemCDUI>();

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnEnable()
    {
        // 161 is the response id whose payload is handled as CommondCastSkillPreResponse below.
        RoomResponseHandler.addListener(CMDConstant.cd_pre_attack, onCommondPreAttack);
    }

    void OnDisable()
    {
        // Pairs with the listener added in OnEnable, so a disabled panel receives no cooldown
        // updates.
        RoomResponseHandler.removeListener(CMDConstant.cd_pre_attack, onCommondPreAttack);
    }

    /// <summary>
    /// 初始化被动技能界面
    /// </summary>
    /// <param name="p_userGameData"></param>
    public void Init(PlayerInfoInGame p_userGameData)
    {
        userGameData = p_userGameData;
        HeroInfoConfig conf = RoomModel.Instance.getConfigByObjName(userGameData.name);

        // With no hero config, or no passive config, Init builds no slots at all, and every later
        // response is logged as an error.
        HeroPassiveConfig passconfig = conf != null ? Game.assetsComponent.getPassiveHeroConfig(conf.passive) : null;

        if (conf != null && passconfig != null)
        {
            Object skillItem = Resources.Load("UI/LookSystemUI/SkillItem");
            // 创建被动技能
            if (beidong != null)
            {
                GameObject skill = GameObject.Instantiate(skillItem) as GameObject;
                string skillname = passconfig.name;
                if (skill != null)
                {
                    skill.transform.parent = beidong;
                    skill.transform.localScale = Vector3.one;
                    skill.transform.localPosition = Vector3.zero;
                    LookSkillItemCDUI ss = skill.GetComponent<LookSkillItemCDUI>();
                    // A passive with skills gets a cooldown entry under the name of its first
                    // skill; a passive without skills shows only its small icon and is never
                    // updated.
                    if (ss != null && passconfig.skills.Length > 0)
                    {
                        ss.init(passconfig.skills[0]);
                        // add skill list
                        skillDic.Add(passconfig.skills[0].name, ss);
                    }
                    else if (ss != null)
                    {
                        ss.init(passconfig.iconSmall);
                    }
                    else
                    {
                        GenexLogger.LogError(" this hero passconfig bei dong is null.");
                    }

                }
            }

            //创建主动技能
            for (int i = 1; i < conf.skills.Length; ++i)
            {
                GameObject skillOne = GameObject.Instantiate(skillItem) as GameObject;
                string skillname = conf.skills[i].name;
                // Active skill i goes into slot i-1. For example, conf.skills[3] is placed under
                // skills[2], and conf.skills[0] never gets a slot.
                if ((i - 1) < skills.Length)
                {
                    skillOne.transform.parent = skills[i - 1];
                    skillOne.transform.localScale = Vector3.one;
                    skillOne.transform.localPosition = Vector3.zero;
                    LookSkillItemCDUI ss = skillOne.GetComponent<LookSkillItemCDUI>();
                    if (ss != null)
                    {
                        ss.init(conf.skills[i]);
                        // add skill list
                        skillDic.Add(skillname, ss);
                    }
                }
            }

            // 创建自选技能
            for (int j = 1; j < userGameData.selectedSkills.Length; ++j)
            {
                GameObject zhskill = GameObject.Instantiate(skillItem) as GameObject;
                string zhskillname = userGameData.selectedSkills[j];
                UserSkillInfoConfig zhConf = Game.assetsComponent.getUserSkillInfoConfig(zhskillname);
                // Chosen skill j goes into ZHskills[j-1], and selectedSkills[0] is skipped. An
                // entry with no UserSkillInfoConfig gets no slot.
                if (zhConf != null && (j - 1) < ZHskills.Length)
                {
                    zhskill.transform.parent = ZHskills[j - 1];
                    zhskill.transform.localScale = Vector3.one;
                    zhskill.transform.localPosition = Vector3.zero;
                    LookSkillItemCDUI ss = zhskill.GetComponent<LookSkillItemCDUI>();
                    if (ss != null)
                    {
                        ss.init(zhConf.skill);
                        // add skill list
                        skillDic.Add(zhConf.skill.name, ss);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 技能释放的响应，更新冷却时间
    /// </summary>
    /// <param name="data"></param>
    private void onCommondPreAttack(CommondData data)
    {
        CommondCastSkillPreResponse p_srep = data as CommondCastSkillPreResponse;
        // A response of another type fails the cast and comes back as null, so it is logged and
        // dropped here, along with responses that have no name or skill id.
        if (p_srep == null || p_srep.fname == null || p_srep.skillid == null)
        {
            Log.LogError("The Response is wrong:");
            return;
        }
        // Only cooldowns for the player this panel was initialised with are applied. Responses for
        // other players also reach the error log.
        if (userGameData.name.Equals(p_srep.fname) && skillDic.ContainsKey(p_srep.skillid))
        {
            // The key is the response's skill id, which must equal the skill name used as the key
            // in Init.
            skillDic[p_srep.skillid].updateCD(p_srep.cd);
        }
        else
        {
            Log.LogError("The Response is attack obj is null:" + p_srep.fname);
        }
    }
}
