/*
 * Builds one hero's card in the bottom table: the name label, head icon, and the fight, equipment
 * and skill sub-panels. Init takes the player data once, caches the name, hands it to the fight
 * and equipment items, and creates a skills item from a prefab. UpdateInfo, called by the bottom
 * table about once a second, refreshes only the fight and equipment items. disableInfoShow and
 * enableInfoShow hide or show all five parts together.
 */
using UnityEngine;

public class LookHeroInfoComponentUI : MonoBehaviour
{

    public UILabel playNameLable;
    public UITexture headIcon;

    public GameObject fightInfoItemObj;
    public GameObject skillInfoItemObj;
    public GameObject equpmentInfoItemObj;

    private string playerName;

    private float perTime;

    public bool isOpenState = true;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnEnable()
    {
    }
    void OnDisable()
    {
    }



    public void Init(PlayerInfoInGame p_userGameData)
    {
        playerName = p_userGameData.name;
        if (playNameLable != null)
        {
            playNameLable.text = playerName;
        }

        if (headIcon != null)
        {
            // The icon comes from the config RoomModel finds for this name; when there is no
            // config, the icon is cleared instead of keeping an earlier hero's image.
            HeroInfoConfig heroInfo = RoomModel.Instance.getConfigByObjName(playerName);
            Texture icon = heroInfo != null ? Game.assetsComponent.cacheComponent.getImage(heroInfo.iconSmall) : null;
            headIcon.mainTexture = icon;
        }

        if (fightInfoItemObj != null)
        {
            LookFightItemComponentUI fightItem = fightInfoItemObj.GetComponent<LookFightItemComponentUI>();
            if (fightItem != null)
            {
                fightItem.Init(playerName);
            }
        }

        if (equpmentInfoItemObj != null)
        {
            LookEqupmentItemComponentUI equpItem = equpmentInfoItemObj.GetComponent<LookEqupmentItemComponentUI>();
            if (equpItem != null)
            {
                equpItem.Init(playerName);
            }
        }

        if (skillInfoItemObj != null)
        {
            GameObject aSkillsItem = null;
            // Each Init call adds a new skills item under the skill slot. Its data is set only
            // here from p_userGameData, because UpdateInfo never touches it.
            aSkillsItem = (GameObject)Instantiate(Resources.Load("UI/LookSystemUI/PlaySkillsItem"));
            if (aSkillsItem != null)
            {
                
                aSkillsItem.transform.parent = skillInfoItemObj.transform;
                aSkillsItem.transform.localScale = Vector3.one;
                aSkillsItem.transform.localPosition = Vector3.zero;
                LookSkillItemComponentUI skillItem = aSkillsItem.GetComponent<LookSkillItemComponentUI>();
                if (skillItem != null)
                {
                    skillItem.Init(p_userGameData);
                }
            }
        }
    }

    public void UpdateInfo()
    {
        // All three sub-panel objects must be set, even though only the fight and equipment items
        // are refreshed.
        if (fightInfoItemObj != null && skillInfoItemObj != null && equpmentInfoItemObj != null)
        {
            LookFightItemComponentUI fightItem = fightInfoItemObj.GetComponent<LookFightItemComponentUI>();
            if (fightItem != null)
            {
                fightItem.UpdateInfo();
            }

            LookEqupmentItemComponentUI equpItem = equpmentInfoItemObj.GetComponent<LookEqupmentItemComponentUI>();
            if (equpItem != null)
            {
                equpItem.UpdateInfo();
            }
        }
    
    }

    public void disableInfoShow()
    {
        // Only the three sub-panel objects are checked before the name label and head icon are
        // also hidden, so those two must be assigned. enableInfoShow checks all five.
        if (fightInfoItemObj != null && skillInfoItemObj != null && equpmentInfoItemObj != null)
        {
            fightInfoItemObj.SetActive(false);
            skillInfoItemObj.SetActive(false);
            equpmentInfoItemObj.SetActive(false);
            playNameLable.gameObject.SetActive(false);
            headIcon.gameObject.SetActive(false);
        }
    }

    public void enableInfoShow()
    {
        if (fightInfoItemObj != null && skillInfoItemObj != null && equpmentInfoItemObj != null && playNameLable != null && headIcon != null)
        {
            fightInfoItemObj.SetActive(true);
            skillInfoItemObj.SetActive(true);
            equpmentInfoItemObj.SetActive(true);
            playNameLable.gameObject.SetActive(true);
            headIcon.gameObject.SetActive(true);
        }
    }
}
