/*
 * Renders an in-match scoreboard. Players are split into the local player's camp and the opposing
 * camp, and each side fills a fixed row of GameStateItem slots. Each slot shows the hero name,
 * nickname, kill, death and assist counts, one skill icon and up to five equipment icons.
 * GameStatePage hides every slot on Start, fills them, and refills them about once a second from
 * Update, starting one Init coroutine per slot. It also shows an mm:ss countdown until
 * RoomManager.Instance.GamePeriod reaches 240; from then on the button calls requestSurrender and
 * closes the dialogs. GameStateItem keeps the keys of the head and skill textures it holds, so
 * repeated Init calls only swap textures when those keys change.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameStateItem : MonoBehaviour {
	public UILabel name;
	public UILabel nickName;
	public UILabel killNum;
	public UILabel dieNum;
	public UILabel HelpNum;
	public UITexture Skill;
	public UITexture equip1;
	public UITexture equip2;
	public UITexture equip3;
	public UITexture equip4;
	public UITexture equip5;
	public UITexture head;
	public GameObject select;
	/// <summary>
	/// Key of the texture currently retained on head; Init runs every refresh, so comparing against
	/// it skips the load and retain when the hero icon is unchanged.
	/// </summary>
	private string headIcon;
	private string skillIcon;
	/// <summary>
	/// Coroutine that may yield while the head texture loads, so later fields can fill one or more
	/// frames after the call starts.
	/// </summary>
	public IEnumerator Init(PlayerInfoInGame info)
	{
		HeroInfoConfig heroConfig = Game.assetsComponent.getHeroInfoConfigForID(info.selectedHero);
		name.text = Utility.LocalString(heroConfig.showName);
		nickName.text = info.nickName;
		//头像
		if(headIcon != heroConfig.iconSmall)
		{
			// The texture is loaded only when the auto-texture component does not already hold it;
			// the old head texture is released before the new one is retained and assigned.
			if(!Game.autoTextureComponent.Contains(heroConfig.iconSmall))
			{
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(heroConfig.iconSmall));
			}
			AutoTextureManager.ReleaseUITexture(head);
			Texture tex =Game.autoTextureComponent.Retain(heroConfig.iconSmall);
			head.mainTexture = tex;
			headIcon = heroConfig.iconSmall;
		}
		// With no property for this player the coroutine stops here, so kill, death, assist, skill
		// and equipment widgets keep whatever they showed before.
		GameObjectProperty gop = RoomModel.Instance.getProperty(info.name);
		if(gop==null)
		{
			yield break;
		}
		killNum.text = gop.killCount.ToString();
		dieNum.text = gop.deadCount.ToString();
		HelpNum.text = gop.assistsCount.ToString();
		//技能
		//icon
		UserSkillInfoConfig skillConfig = DataCache.GetAsset<UserSkillInfoConfig>(info.selectedSkills[1]);
		if(skillConfig != null && skillIcon != skillConfig.skill.iconClick)
		{
			AutoTextureManager.ReleaseUITexture(Skill);
			Skill.mainTexture = Game.autoTextureComponent.Retain(skillConfig.skill.iconClick);
			skillIcon = skillConfig.skill.iconClick;
		}
		//装备
		equip1.alpha = equip2.alpha = equip3.alpha = equip4.alpha = equip5.alpha  = 0f;
		if(gop.equipments !=null)
		{
			for(int i =0,imax=gop.equipments.Count;i<imax;i++)
			{
				string equ = gop.equipments[i].EqumentId;
				EquipmentInfoConfig config = DataCache.GetAsset<EquipmentInfoConfig>(equ);
				Texture icon = Game.assetsComponent.cacheComponent.getImage(config.iconBig);
				// Indexes above 4 match no case, so a sixth or later item is not shown.
				switch(i)
				{
				case 0:
					equip1.mainTexture = icon;
					equip1.alpha = 1f;
					break;
				case 1:
					equip2.mainTexture = icon;
					equip2.alpha = 1f;
					break;
				case 2:
					equip3.mainTexture = icon;
					equip3.alpha = 1f;
					break;
				case 3:
					equip4.mainTexture = icon;
					equip4.alpha = 1f;
					break;
				case 4:
					equip5.mainTexture = icon;
					equip5.alpha = 1f;
					break;
				}
			}
		}
		yield break;
	}

	/// <summary>
	/// Releases the head and skill textures this slot retained.
	/// </summary>
	void OnDestroy()
	{
		AutoTextureManager.ReleaseUITexture(head);
		AutoTextureManager.ReleaseUITexture(Skill);
	}
}
public class GameStatePage : MonoBehaviour {
	public GameStateItem[] m_item1;
	public GameStateItem[] m_item2;

	public UIButton button;
	public UILabel countText;
	/// <summary>
	/// Seconds accumulated since the last slot refill.
	/// </summary>
	private float myTime;
	/// <summary>
	/// Slots are hidden before the first fill, so only slots that receive a player become visible.
	/// </summary>
	void  Start () {
		for(int i=0;i<m_item1.Length;i++)
		{
			m_item1[i].gameObject.SetActive(false);
		}
		for(int i=0;i<m_item2.Length;i++)
		{
			m_item2[i].gameObject.SetActive(false);
		}
		InitPlayerInfo();
		// Paired with the Remove in OnDestroy so the button does not keep calling into a destroyed
		// page.
		EventDelegate.Add(button.onClick, OnLose);
	}

	void OnDestroy()
	{
		EventDelegate.Remove(button.onClick, OnLose);
	}

	/// <summary>
	/// Does nothing until GamePeriod reaches 240; after that one click sends the surrender request
	/// and closes the settings dialog and this stats module.
	/// </summary>
	void OnLose()
	{
		if (RoomManager.Instance.GamePeriod >= 240) {
			LobbyRequestHandler.requestSurrender();
			ProxySettingDialog.Close ();
			Game.audioComponent.playButtonClickSound();
			ProxyGameStatsModule.Close ();
		}
	}

	void Update () {
		myTime += Time.deltaTime;
		// On passing one second the timer resets to zero, dropping the excess, and every slot is
		// refilled.
		if(myTime>1f)
		{
			myTime = 0f;
			InitPlayerInfo();
		}
		if (RoomManager.Instance.GamePeriod >= 240) {
			countText.text = string.Empty;
			return;
		}

		// Treats GamePeriod as seconds; e.g. GamePeriod 100.4 gives remain 139.6, rounded to 140,
		// so min 2 and sec 20 print as "02:20".
		float remain = 240 - RoomManager.Instance.GamePeriod;
		if(remain>0)
		{
			int min = Mathf.RoundToInt(remain)/60;
			int sec = Mathf.RoundToInt(remain)%60;
			countText.text = string.Format(timeFormat,min,sec);
		}
	}
	private string timeFormat  ="{0:D2}:{1:D2}";
	/// <summary>
	/// Counters restart at zero on each call, so slots are reassigned in dictionary order and a
	/// player beyond a side's slot count is not shown. Each call starts a new Init coroutine for
	/// every assigned slot.
	/// </summary>
	void InitPlayerInfo()
	{
		Dictionary<string,PlayerInfoInGame> allPlayers = RoomModel.Instance.getRoomInfo().playInfoInGame;
		PlayerInfoInGame selfPlay = RoomModel.Instance.selfData;
		int count1=0,count2=0;
		foreach(KeyValuePair<string, PlayerInfoInGame> pair in allPlayers)
		{
			PlayerInfoInGame info = pair.Value;
			// The local player has the same camp as itself, so it always lands in m_item1.
			bool sameisme = string.Equals(selfPlay.selectedCamp,info.selectedCamp);
			if(sameisme)
			{
				if(count1<m_item1.Length)
				{
					StartCoroutine(m_item1[count1].Init(pair.Value));
					m_item1[count1++].gameObject.SetActive(true);
				}
			}
			else
			{
				if(count2<m_item2.Length)
				{
					StartCoroutine(m_item2[count2].Init(pair.Value));
					m_item2[count2++].gameObject.SetActive(true);
				}
			}
		}
	}

	void OnClick()
	{
		ProxyGameStatsModule.Close();
	}
}
