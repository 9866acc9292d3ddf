/*
 * Fills the end-of-game scoreboard rows from the statistics held by a GameEndUIMainData found in
 * the scene. Start hides every widget and finds that source; Update copies its data each frame
 * and, the first time it is non-null, runs Init once. Init orders the players and starts one
 * SetData coroutine per player, each loading icons as needed and filling only its own row, so rows
 * may finish in any order.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using com.galralor;
using System.Linq;

public class GameEndUIHeroData : MonoBehaviour
{
    public NativeChangeStatisticalData m_Data;

    public UITexture[] m_spriteHeroHead;

    public UILabel[] m_labelHeroName;

    public UILabel[] m_labelHeroTitle;

    public UILabel[] m_labelKillNum;

    public UILabel[] m_labelDieNum;

    public UILabel[] m_labelZhuGonhNum;

    public UITexture[] m_spriteSkill1;

    public UITexture[] m_spriteEquip1;

    public UITexture[] m_spriteEquip2;

    public UITexture[] m_spriteEquip3;

    public UITexture[] m_spriteEquip4;

    public UITexture[] m_spriteEquip5;

    public UILabel[] m_labelHeroMoney;

    public UIButton[] m_buttonAddFriend;

    public GameObject[] m_select;

    private GameEndUIMainData mainData;

    /// <summary>
    /// True until Init has run; Update clears it so the rows are built only once.
    /// </summary>
    private bool inited = true;

    // Use this for initialization
    void Start()
    {
        HideAllUI();

        // Update dereferences mainData every frame, so a GameEndUIMainData has to exist in the
        // scene when Start runs.
        mainData = FindObjectOfType(typeof(GameEndUIMainData)) as GameEndUIMainData;
    }

    // Update is called once per frame
    void Update()
    {
        m_Data = mainData.m_Data;

        if (inited && m_Data != null)
        {
            Init();
            inited = false;
        }
    }

    /// <summary>
    /// 隐藏所有Ui资源
    /// </summary>
    void HideAllUI()
    {
        // All the parallel arrays are indexed up to the length of m_spriteHeroHead, so each needs
        // at least that many entries.
        for (int i = 0; i < m_spriteHeroHead.Length; i++)
        {
            m_spriteHeroHead[i].gameObject.SetActive(false);
            m_labelHeroName[i].gameObject.SetActive(false);
            m_labelHeroTitle[i].gameObject.SetActive(false);
            m_labelKillNum[i].gameObject.SetActive(false);
            m_labelDieNum[i].gameObject.SetActive(false);
            m_labelZhuGonhNum[i].gameObject.SetActive(false);
            m_spriteSkill1[i].gameObject.SetActive(false);
            m_spriteEquip1[i].gameObject.SetActive(false);
            m_spriteEquip2[i].gameObject.SetActive(false);
            m_spriteEquip3[i].gameObject.SetActive(false);
            m_spriteEquip4[i].gameObject.SetActive(false);
            m_spriteEquip5[i].gameObject.SetActive(false);
            m_labelHeroMoney[i].gameObject.SetActive(false);
            m_buttonAddFriend[i].gameObject.SetActive(false);
            m_select[i].gameObject.SetActive(false);
        }
    }

    IEnumerator SetData(PlayerInfoInGame data, int index)
    {
        string heroName = data.selectedHero;

        PlayerInfoInGame mySelf = RoomModel.Instance.getSelfPlayer();
		// Add-friend is offered only for human players who are neither the local player (matched
		// by name) nor already friends; the button receives the uid to request.
		if(true != data.isPC && 0 != String.Compare(mySelf.name, data.name, StringComparison.CurrentCulture) && false == PlayerModel.Instance.isFriend(data.uid))
        {
            m_buttonAddFriend[index].gameObject.SetActive(true);

            m_buttonAddFriend[index].gameObject.GetComponent<AddFriendButton>().uid = data.uid;
        }
		// The selection marker highlights the local player's own row.
		if(0 == String.Compare( mySelf.name, data.name, StringComparison.CurrentCulture))
        {
            m_select[index].SetActive(true);
        }

		if (!string.IsNullOrEmpty(heroName))
		{
			HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(heroName);
			// A texture not yet cached is loaded first, pausing this coroutine; Retain then
			// returns the cached texture.
			if(!Game.autoTextureComponent.Contains(config.iconSmall))
			{
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(config.iconSmall));
			}
			Texture tex = Game.autoTextureComponent.Retain(config.iconSmall);
			m_spriteHeroHead[index].mainTexture = tex;
			m_spriteHeroHead[index].gameObject.SetActive(true);
		}

		HeroInfoConfig heroConfig =  Game.assetsComponent.getHeroInfoConfigForID (heroName);
		m_labelHeroName[index].text = Utility.LocalString(heroConfig.showName);
		m_labelHeroName[index].gameObject.SetActive(true);

		m_labelHeroTitle[index].text = data.nickName;
		m_labelHeroTitle[index].gameObject.SetActive(true);

		// The skill icon comes from the second selected skill, index 1.
		UserSkillInfoConfig skillConfig = DataCache.GetAsset<UserSkillInfoConfig> (data.selectedSkills [1]);
		if (skillConfig != null) m_spriteSkill1[index].mainTexture = Game.autoTextureComponent.Retain (skillConfig.skill.iconClick);
		m_spriteSkill1[index].gameObject.SetActive (true);

		GameObjectProperty property = RoomModel.Instance.getProperty(data.name);
		if (property != null && property.equipments != null)
		{
			int i = 0;
			int imax = property.equipments.Count; 
			// Equipment fills up to five icon slots in list order; entries past the fifth match no
			// case and are not shown.
			for (; i < imax; i++) 
			{
				string equ = property.equipments[i].EqumentId;
				EquipmentInfoConfig config = DataCache.GetAsset<EquipmentInfoConfig>(equ);
				if(!Game.autoTextureComponent.Contains(config.iconBig))
				{
					yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(config.iconBig));
				}
				Texture icon = Game.autoTextureComponent.Retain(config.iconBig);
				
				if (icon != null) 
				{
					switch (i) 
					{
					case 0 : 
					{
						m_spriteEquip1 [index].mainTexture = icon;
						m_spriteEquip1 [index].gameObject.SetActive (true);
						break;
					}
					case 1 : 
					{
						m_spriteEquip2 [index].mainTexture = icon;
						m_spriteEquip2 [index].gameObject.SetActive (true);
						break;
					}
					case 2 : 
					{
						m_spriteEquip3 [index].mainTexture = icon;
						m_spriteEquip3 [index].gameObject.SetActive (true);
						break;
					}
					case 3 : 
					{
						m_spriteEquip4 [index].mainTexture = icon;
						m_spriteEquip4 [index].gameObject.SetActive (true);
						break;
					}
					case 4 : 
					{
						m_spriteEquip5 [index].mainTexture = icon;
						m_spriteEquip5 [index].gameObject.SetActive (true);
						break;
					}
					}
				}
			}
		}

        // Statistics are matched to the player by name; the first match fills kills, deaths,
        // assists and gold.
        foreach (StringGameObjectPropertyEntry sgpe in m_Data.statisticalInfo)
        {
            if (string.Compare(sgpe.Key, data.name) == 0)
            {
        		StatisticalData info = sgpe.Value;
		 		m_labelKillNum[index].text = info.killCount.ToString();
		 		m_labelKillNum[index].gameObject.SetActive(true);

            	m_labelDieNum[index].text = info.deadCount.ToString();
            	m_labelDieNum[index].gameObject.SetActive(true);

            	m_labelZhuGonhNum[index].text = info.assistsCount.ToString();
            	m_labelZhuGonhNum[index].gameObject.SetActive(true);

				float gold = info.totalGold;
				// Gold under 1000 shows as is; larger amounts show in thousands with two decimals,
				// e.g. 12500 becomes 12.50k.
				if(gold < 1000.0F)
					m_labelHeroMoney[index].text = gold.ToString();
				else
				{
					gold /= 1000.0F;
					m_labelHeroMoney[index].text = gold.ToString("#0.00") + "k";
				}
            	m_labelHeroMoney[index].gameObject.SetActive(true);

            	break;
            }
        }
    }

    void Init()
    {
        // With no data the whole scoreboard object is deactivated.
        if (m_Data == null)
        {
            gameObject.SetActive(false);
            return;
        }

        // Friendly players take rows from 0 upward and enemies rows from 3 upward.
        int friendNum = 0;
        int enemyNum = 3;

        ArrayList list = new ArrayList();

        for (int i = 0; i < m_Data.data.Count; i++)
        {
            PlayerInfoInGame info = m_Data.data[i];

            // Friends are inserted at the front and enemies appended, so friends come first in
            // reverse data order, e.g. [enemy A, friend B, friend C] becomes [C, B, A], giving C
            // row 0, B row 1 and A row 3.
            if (Utility.IsFriendSide(info.selectedCamp))
            {
                list.Insert(0, info);
            }
            else
            {
                list.Add(info);
            }
        }

        for (int j = 0; j < list.Count; j++)
        {
            PlayerInfoInGame info = (PlayerInfoInGame)list[j];
			if(Utility.IsFriendSide(info.selectedCamp))
			{
				StartCoroutine (SetData (info, friendNum));
				friendNum++;
			}
			else
			{
				StartCoroutine (SetData (info, enemyNum));
				enemyNum++;
			}
        }
    }
}
