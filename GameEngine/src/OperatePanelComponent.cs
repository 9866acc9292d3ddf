/*
 * Builds the fight skill buttons from the local hero's config and keeps them in step with game
 * events. init hands skill 0 to the attack button, adds a SkillButton for hero skills 1 to 3, for
 * the passive skill and for up to two chosen user skills, and files them in skillButtons by skill
 * name. Only hero skills 1 to 3 go into the list used to count free skill points. While the panel
 * is enabled it listens for cooldown changes, level-ups, death and revival. A one-second timer in
 * Update and each level-up event rerun skillPointCheck.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

/// <summary>
/// 战斗状态中界面的操作面板组件
/// 功能:屏幕怪事显示类侦攻击按钮,技能按钮和意识觉醒按钮的初始化放在该类中实现
/// </summary>
public class OperatePanelComponent : MonoBehaviour
{


    /// <summary>
    /// 攻击按钮
    /// </summary>
    public AttackButton attackBtn;
    /// <summary>
    /// 技能0
    /// </summary>
    public Transform skillTransform1;
    /// <summary>
    /// 技能1
    /// </summary>
    public Transform skillTransform2;
    /// <summary>
    /// 技能2
    /// </summary>
    public Transform skillTransform3;
    /// <summary>
    /// 意识觉醒0
    /// </summary>
    public Transform userSkill1;
    /// <summary>
    /// 意识觉醒1
    /// </summary>
    public Transform userSkill2;

    /// <summary>
    /// 回城技能
    /// </summary>
    public Transform gohomeSkill;

    /// <summary>
    /// 被动技能
    /// </summary>
    public Transform passiveSkill;

    /// <summary>
    /// The local player's game object, set by init; the level-up handlers and skillPointCheck do
    /// nothing while it is null.
    /// </summary>
    private GameObjectComponent targetComponent;

    /// <summary>
    /// Seconds until the next periodic point check. skillPointCheck resets it to 1, but returns
    /// early while there is no target, so Update then calls it every frame.
    /// </summary>
    private float period = 1.0f;

    /// <summary>
    /// 技能初始化
    /// </summary>
    private List<string> skills = new List<string>();

    /// <summary>
    /// 技能按钮
    /// </summary>
    public Dictionary<string, SkillButton> skillButtons = new Dictionary<string, SkillButton>();

    void Update()
    {
        period -= Time.deltaTime;
        if (period <= 0)
        {
            skillPointCheck();
        }
    }

    void OnEnable()
    {
        // Each listener added here is removed in OnDisable with the same delegate, so the panel
        // gets no events while it is disabled.
        NativeResponseHandler.addListener("Skill_Cd_Change", eventSkillCDChange);
        RoomResponseHandler.addListener(CMDConstant.cd_skill_levelup, onCommondSkillLevelUp);
        RoomResponseHandler.addListener(CMDConstant.cd_levelup, onCommondHeroLevelUp);
        RoomResponseHandler.addListener(CMDConstant.cd_die, onCommondDie);
        RoomResponseHandler.addListener(CMDConstant.cd_revive, onCommondRevive);
    }



    void OnDisable()
    {
        NativeResponseHandler.removeListener("Skill_Cd_Change", eventSkillCDChange);
        RoomResponseHandler.removeListener(CMDConstant.cd_skill_levelup, onCommondSkillLevelUp);
        RoomResponseHandler.removeListener(CMDConstant.cd_levelup, onCommondHeroLevelUp);
        RoomResponseHandler.removeListener(CMDConstant.cd_die, onCommondDie);
        RoomResponseHandler.removeListener(CMDConstant.cd_revive, onCommondRevive);
    }


    public void init()
    {
        HeroInfoConfig heroConfig = RoomModel.Instance.getConfigByObjName(RoomModel.Instance.getPlayerSelfName());
        string fname = RoomModel.Instance.getPlayerSelfName();

        targetComponent = RoomModel.Instance.getComponent(fname);

        if (heroConfig != null)
        {
            // 初始化技能按钮
            Object resource = Resources.Load("UI/FightPanelObj/SkillButton");
            // The skill list is refilled from the config on each init.
            skills.Clear();
            for (int i = 0; i < heroConfig.skills.Length; i++)
            {
                // An empty slot is skipped, which leaves its anchor without a button.
                if (heroConfig.skills[i] == null)
                    continue;

                // Slot 0 is the basic attack. It goes to the AttackButton and is never put in
                // skillButtons or skills.
                if (i == 0)
                {
                    attackBtn.init(heroConfig.skills[i].name);
                    continue;
                }
                else
                {
                    GameObject skillInsObj = (Instantiate(resource) as GameObject);

                    if (i == 1)
                        skillInsObj.transform.parent = skillTransform1;
                    else if (i == 2)
                        skillInsObj.transform.parent = skillTransform2;
                    else if (i == 3)
                        skillInsObj.transform.parent = skillTransform3;

                    skillInsObj.transform.localScale = Vector3.one;
                    skillInsObj.transform.localPosition = Vector3.zero;
                    SkillButton btnComponent = skillInsObj.GetComponent<SkillButton>();

                    // Dictionary.Add throws if two buttons are filed under the same skill name.
                    skillButtons.Add(heroConfig.skills[i].name, btnComponent);
                    btnComponent.init(fname, heroConfig.skills[i], false);
                    // Only these hero slots enter skills, so the free-point count covers skills 1
                    // to 3 alone.
                    skills.Add(heroConfig.skills[i].name);
                }

            }

            // 被动技能
            HeroPassiveConfig passive = Game.assetsComponent.getPassiveHeroConfig(heroConfig.passive);
            // The passive button is made only if the config and its anchor both exist. With
            // passive skills, the first one gives the icon and name, is filed for cooldown updates
            // and has its level control turned off. Without them, only the passive's small icon is
            // shown under an empty name, and nothing is filed.
            if (passive != null && passiveSkill != null)
            {
                GameObject PassiveskillInsObj = (Instantiate(resource) as GameObject);
                PassiveskillInsObj.transform.parent = passiveSkill;
                PassiveskillInsObj.transform.localScale = new Vector3(1, 1, 1);
                PassiveskillInsObj.transform.localPosition = Vector3.zero;
                SkillButton btnComponent = PassiveskillInsObj.GetComponent<SkillButton>();
                if (passive.skills.Length > 0)
                {
                    Texture img = Game.assetsComponent.cacheComponent.getImage(passive.skills[0].iconNormal);
                    btnComponent.init(img, passive.skills[0].name, fname);
                    btnComponent.setLevelEnable(false);
                    skillButtons.Add(passive.skills[0].name, btnComponent);
                }
                else
                {
                    Texture img = Game.assetsComponent.cacheComponent.getImage(passive.iconSmall);
                    btnComponent.init(img, string.Empty, fname);
                }
            }

            //用户选择技能1,2,意识觉醒
            //User selects skill 1,2 awareness awakening
            string[] skillIds = RoomModel.Instance.getSelfHero().selectedSkills;
            // Reads at most the first two chosen skill ids. Index 0 is placed under gohomeSkill
            // and index 1 under userSkill1.
            for (int i = 0; i < 2; i++)
            {
                if (skillIds.Length <= i)
                    break;

                string id = skillIds[i];
                UserSkillInfoConfig equipConfig = Game.assetsComponent.getUserSkillInfoConfig(id);
                // An id with no user-skill config gets no button.
                if (equipConfig != null)
                {
                    GameObject skillInsObj = (Instantiate(resource) as GameObject);
                    if (i == 0)
                    {
                        skillInsObj.transform.parent = gohomeSkill;
                    }
                    if (i == 1)
                        skillInsObj.transform.parent = userSkill1;
                    else if (i == 2)
                        skillInsObj.transform.parent = userSkill2;

                    skillInsObj.transform.localScale = Vector3.one;
                    skillInsObj.transform.localPosition = Vector3.zero;
                    SkillButton btnComponent = skillInsObj.GetComponent<SkillButton>();

                    skillButtons.Add(equipConfig.skill.name, btnComponent);
                    btnComponent.init(fname, equipConfig.skill, true);
                    // User skills are not levelled up through this panel, so their level control
                    // is turned off.
                    btnComponent.setLevelEnable(false);

                }
            }
        }
    }

    /// <summary>
    /// 监听NativeMessage消息：技能Icon的状态
    /// </summary>
    /// <param name="native"></param>
    private void eventSkillCDChange(NativeMessage native)
    {
        NativeSkillCDChange changeSkill = native as NativeSkillCDChange;
        // Cooldowns for skills with no filed button, such as the basic attack, are ignored.
        if (skillButtons.ContainsKey(changeSkill.skillid))
        {
            skillButtons[changeSkill.skillid].Count = changeSkill.cd;
        }
    }


    /// <summary>
    /// 监听Command消息：技能升级显示当前还可以加的技能点
    /// </summary>
    /// <param name="data"></param>
    private void onCommondSkillLevelUp(CommondData data)
    {
        if (targetComponent == null)
        {
            return;
        }

        CommondSkillLevelUpResponse command = data as CommondSkillLevelUpResponse;
        // Only level-ups for the tracked player count. The new level is written into its skill map
        // before the recount, so skillPointCheck sees it.
        if (command.FName.Equals(targetComponent.name))
        {

            if (targetComponent.property.skills.ContainsKey(command.Skillid))
            {
                targetComponent.property.skills[command.Skillid].level = command.Level;
            }
            skillPointCheck();
        }
    }

    /// <summary>
    /// 技能点检测：技能升级检查所有技能的升级显示
    /// 角色升级点检测：角色升级现在所有技能的升级显示图标
    /// </summary>
    private void skillPointCheck()
    {
        if (targetComponent == null || targetComponent.property == null)
        {
            return;
        }

        // Free points are hero level minus the levels of the counted skills. At level 5 with
        // skills at 1, 2 and 0, skillPoint is 2, and each counted button gets (5, 2).
        period = 1.0f;
        int heroPoint = targetComponent.property.level;
        int skillPoint = heroPoint;
        for (int i = 0; i < skills.Count; i++)
        {
            skillPoint -= targetComponent.property.skills[skills[i]].level;
        }

        for (int i = 0; i < skills.Count; i++)
        {
            skillButtons[skills[i]].updateSkillPoint(heroPoint, skillPoint);
        }
    }

    /// <summary>
    /// 监听Command消息：玩家升级
    /// </summary>
    /// <param name="data"></param>
    private void onCommondHeroLevelUp(CommondData data)
    {
        CommondLevelUpResponse command = data as CommondLevelUpResponse;
        // Level-ups of other players do not change this panel.
        if (!Utility.IsPlayerSelf(command.FName))
        {
            return;
        }
        skillPointCheck();
    }

    /// <summary>
    /// 监听Command消息：玩家死亡
    /// </summary>
    /// <param name="data"></param>
    private void onCommondDie(CommondData data)
    {
        CommondGameObjectDieResponse command = data as CommondGameObjectDieResponse;
        // The as-cast gives null for other message types, and that case is ignored.
        if (command != null && Utility.IsPlayerSelf(command.name))
        {
            foreach (SkillButton entry in this.skillButtons.Values)
            {
                entry.setDieBtnState();
            }
            // The death recap reads the death kept here.
            DieRecord.dieData = command;
            // The death record is stored before Open, so the recap can read it as soon as the die
            // UI opens.
            ProxyDieUIModule.Open();
        }
    }
    /// <summary>
    /// 监听Command消息：玩家复活
    /// </summary>
    /// <param name="data"></param>
    private void onCommondRevive(CommondData data)
    {
        CommondObjectReviveResponse command = data as CommondObjectReviveResponse;
        // Revival undoes what onCommondDie did: every filed button is restored and the die UI is
        // closed.
        if (command != null && Utility.IsPlayerSelf(command.Name))
        {
            foreach (SkillButton entry in this.skillButtons.Values)
            {
                entry.setReviveBtnState();
            }
            ProxyDieUIModule.Close();
        }
    }


}
