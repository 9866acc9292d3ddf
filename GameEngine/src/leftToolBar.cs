/*
 * Builds the equipment tool buttons for the local player and keeps them up to date. Start loads
 * the toolBtn prefab, Init replays the player's current gear as an Equipment_Changed message, and
 * then the bar is hidden. onUserEquipmentUpdateNotify accepts these messages only for the local
 * player. Added gear of type 2 or 3 with a skill gets a ToolButton filed by skill name, and
 * changed gear updates the count shown on an existing button. Cooldown messages update a filed
 * button's Count, and popBtn slides the bar between two x positions.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using com.galralor;


public class leftToolBar : MonoBehaviour
{

    public UIButton itemBtn1;
    public Transform toolBtn2;
    public Transform toolBtn3;
    public UIButton popBtn;

    public UITexture itemTexture1;
    public UITexture itemTexture2;
    public UITexture itemTexture3;

    public UILabel item1Lable;
    public UILabel item2Lable;

    private UnityEngine.Object itemResource;

    /// <summary>
    /// The bar starts in the state from which a click moves it to x = 12.
    /// </summary>
    private bool isOpenState = true;


    /// <summary>
    /// Tool buttons filed by the name of their equipment's first skill; this key stops the same
    /// skill from getting two buttons.
    /// </summary>
    public Dictionary<string, ToolButton> skillButtons = new Dictionary<string, ToolButton>();

	// Use this for initialization
	void Start () {
        // The prefab is loaded before Init, because the equipment handler stops as soon as it
        // finds itemResource null.
        itemResource = Resources.Load("UI/FightPanelObj/toolBtn/toolBtn");
        Init();
        // Deactivating the object runs OnDisable, which removes the native listeners until it is
        // enabled again.
        this.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Init()
    {
        // 初始化自己玩家装备系统
        string name = RoomModel.Instance.getPlayerSelfName();
        GameObjectProperty property = RoomModel.Instance.getProperty(name);

        if (property.equipments != null &&
            property.equipments.Count > 0)
        {
            List<GameObjectProperty.Equipment> addedEquipments = new List<GameObjectProperty.Equipment>();
            List<GameObjectProperty.Equipment> removedEquipments = new List<GameObjectProperty.Equipment>();
            List<GameObjectProperty.Equipment> changedEquipments = new List<GameObjectProperty.Equipment>();

            // All current gear is sent as added, with empty removed and changed lists, so the
            // handler treats the starting equipment as new.
            addedEquipments = property.equipments;

            NativeResponseHandler.dealCommond(new NativeEquipmentChangeData
            {
                CMD = "Equipment_Changed",
                fname = RoomModel.Instance.getPlayerSelfName(),
                addedEquipments = addedEquipments,
                removedEquipments = removedEquipments,
                changedEquipments = changedEquipments,
            });
        }
    }

    void OnEnable()
    {
        EventDelegate.Add(popBtn.onClick, onPopTools);
        NativeResponseHandler.addListener("Skill_Cd_Change", eventSkillCDChange);
        NativeResponseHandler.addListener("Equipment_Changed", onUserEquipmentUpdateNotify);
        
    }

    void OnDisable()
    {
        EventDelegate.Add(popBtn.onClick, onPopTools);
        NativeResponseHandler.removeListener("Skill_Cd_Change", eventSkillCDChange);
        NativeResponseHandler.removeListener("Equipment_Changed", onUserEquipmentUpdateNotify);
    }


    public void onPopTools()
    {
        if (isOpenState == true)
        {
            // Each click toggles the bar: it moves to x = 12 or back to x = 107 over 0.3 s with a
            // sine ease-out.
            LeanTween.moveLocal(this.gameObject, new Vector3(12.0f, 0.0f, 0.0f), 0.3f).setEase(LeanTweenType.easeOutSine);
            isOpenState = false;
        }
        else
        {
            LeanTween.moveLocal(this.gameObject, new Vector3(107.0f, 0.0f, 0.0f), 0.3f).setEase(LeanTweenType.easeOutSine);
            isOpenState = true;
        }
    }

    public void eventSkillCDChange(NativeMessage native)
    {
        NativeSkillCDChange changeSkill = native as NativeSkillCDChange;
        if (skillButtons.ContainsKey(changeSkill.skillid))
        {
            skillButtons[changeSkill.skillid].Count = changeSkill.cd;
        }
    }

    public void onItemBtn1()
    {

    }
    public void onItemBtn2()
    {
    }
    public void onItemBtn3()
    {
    }



    public void onUserEquipmentUpdateNotify(NativeMessage message)
    {
        NativeEquipmentChangeData nativeData = message as NativeEquipmentChangeData;

        #region 处理增加装备

        string selfName = RoomModel.Instance.getPlayerSelfName();

        // Equipment messages for other players are ignored.
        if (false == nativeData.fname.Equals(selfName))
        {
            // 不是本地自己发的装备改变消息
            return;
        }


        foreach (GameObjectProperty.Equipment entry in nativeData.addedEquipments)
        {
            if (entry == null)
                continue;

            EquipmentInfoConfig equipmentConfig = DataCache.GetAsset<EquipmentInfoConfig>(entry.EqumentId);
            if (equipmentConfig == null)
                continue;

            // Gear with no skill, or whose first skill already has a button, is skipped, so a
            // replayed message does not make duplicates.
            if (equipmentConfig.skills.Length <= 0 || skillButtons.ContainsKey(equipmentConfig.skills[0].name))
                continue;

            SkillBasicData[] basicData = Game.assetsComponent.getSkillBasicData(equipmentConfig.skills[0].basic);
            EquipmentBasicData equipmentBasic = Game.assetsComponent.GetOrLoadEquipmentBasicData(equipmentConfig.basic);
            // Only gear types 2 and 3 have tool anchors, and gear whose skill lacks basic data is
            // logged and skipped.
            if (equipmentBasic == null || equipmentBasic.equipType < 2) continue;
            if(basicData.Length <= 0)
            {
                Log.LogInfo("tools btn get equ blood or eye skill basic data is erro!");
                continue;
            }

            // 给ＵＩ层需要的该技能静态数据
            HeroProperties HP = RoomModel.Instance.getProperties(selfName) as HeroProperties;
            // The skill's basic data is stored on the hero's properties before the button is
            // built.
            HP.addUserSkillBaseDate(equipmentConfig.skills[0].name, basicData);

            // 填装实例创处新增装备
            if (itemResource == null)
            {
                // Without the prefab the whole message is dropped: later added entries and all
                // changed entries are not processed.
                GenexLogger.LogError("leftToolBar is bill is null!");
                return;
            }
            GameObject itemInsObj = Instantiate(itemResource) as GameObject;

            // 设置该ＵＩ的父节点
            if(equipmentBasic != null)
            {
                // Type 2 goes under toolBtn3 and type 3 under toolBtn2.
                if (equipmentBasic.equipType == 2)
                {
                    itemInsObj.transform.parent = toolBtn3;
                }
                else if (equipmentBasic.equipType == 3)
                {
                    itemInsObj.transform.parent = toolBtn2;
                }
            }


            itemInsObj.transform.localScale = Vector3.one;
            itemInsObj.transform.localPosition = Vector3.zero;

            ToolButton itemBtnComponent = itemInsObj.GetComponent<ToolButton>();
            if (itemBtnComponent == null)
            {
                GenexLogger.LogError("leftToolBar is btnComponent is null!");
                return;
            }

            // The button is filed before init, and then gets its first count from the equipment's
            // Acc value.
            skillButtons.Add(equipmentConfig.skills[0].name, itemBtnComponent);
            itemBtnComponent.init(equipmentConfig.skills[0], basicData[0]);
            skillButtons[equipmentConfig.skills[0].name].updateToolBtnPoint(entry.Acc);
            
        }


        #endregion

        #region 处理已经修改装备
        // 遍历修改的设备集合
        for ( int i = 0; i < nativeData.changedEquipments.Count; ++i)
        {
             // Changed gear only refreshes the count on an existing button. Gear with no filed
             // button is ignored here, and no new button is created.
             GameObjectProperty.Equipment equipment = nativeData.changedEquipments[i];
            if (equipment == null)
                continue;

            EquipmentInfoConfig equipmentConfig = DataCache.GetAsset<EquipmentInfoConfig>(equipment.EqumentId);
            if (equipmentConfig == null)
                continue ;

            if (equipmentConfig.skills.Length <= 0)
                continue;

            if (equipmentConfig.skills[0] == null)
                continue;

            if (skillButtons.ContainsKey(equipmentConfig.skills[0].name) == false)
            {
                continue;
            }

            skillButtons[equipmentConfig.skills[0].name].updateToolBtnPoint(equipment.Acc);
        }


        #endregion
    }

}
