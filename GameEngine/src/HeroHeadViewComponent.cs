/*
 * Keeps a hero head panel in step with one named game object from RoomModel. init caches that
 * object's live property, its originalProperty (used as maximums) and its basic data, and wires
 * the icon press and shop click. initInfo then shows only the energy bar that matches the hero's
 * energy type before the first updateInfo. After that, Update counts down updatePeriod and
 * updateInfo resets it to 1, so labels and bars refresh about once a second. Start also moves two
 * scene buttons, found by name, into this panel and keeps them in static fields shared by all
 * instances.
 */
using UnityEngine;
using System;
using com.galralor;

public class HeroHeadViewComponent : MonoBehaviour {
	public UITexture iconTexture;
	public UILabel countText;
	public UISprite iconMaskTexture;
	public UIEventListener iconEventListener;

	public UILabel levelText;
	public UILabel killText;
	public UILabel killedText;
	public UILabel assistText;
	public UILabel huntText;
	public UILabel goldText;

	public UIProgressBar bloodProgress;
	public UILabel bloodText;
	public UIProgressBar mpProgress;
	public UILabel mpText;
	public UIProgressBar rpProgress;
	public UILabel rpText;
	public UIProgressBar epProgress;
	public UILabel epText;
	public UIProgressBar expProgress;

	public UIButton shopButton;
	public Transform goHomeTransform;
	public Transform beidongTransform;

	public UIBuffGroupComponent buffGroupComponent;

	private string targetName;

	private GameObjectProperty property;
	private GameObjectProperty originalProperty;
	private GameObjectComponent component;
	private float updatePeriod = 0.1f;
	private bool changeValue = true;

	private HeroBasicData[] basicDatas;

	private LTDescr preBarAnimation;

	private GameObject HeroObj;
	
	// Use this for initialization
	void Awake () {

	}

	void Start()
	{
		InitGoHomeButton();
	}

	private static GameObject m_GoHomeButton = null;
	private static GameObject m_beidongButton;


	/// <summary>
	/// True shows the shop button and hides the go-home button, and false does the reverse; either
	/// object is skipped when it is missing.
	/// </summary>
	public bool m_bChangeShopButtonState
	{
		get {
			return this.changeValue;
		}
		set {
			this.changeValue = value;
			if(value) {
				if(m_GoHomeButton) {
					m_GoHomeButton.gameObject.SetActive(false);
				}
				if(this.shopButton)
				{
					this.shopButton.gameObject.SetActive(true);
				}


			} else {
				if(m_GoHomeButton) {
					m_GoHomeButton.gameObject.SetActive(true);

				}
				if(this.shopButton)
				{
					this.shopButton.gameObject.SetActive(false);
				}

			}
		}
	}

	// Update is called once per frame
	void Update () {
		// init must run before this countdown first reaches zero, since updateInfo reads the
		// cached property objects.
		updatePeriod -= Time.deltaTime;
		if (updatePeriod <= 0) {
			updateInfo();
		}
	}


	public void init(string p_target_name)
	{
		targetName = p_target_name;
		this.component = RoomModel.Instance.getComponent(this.targetName);

		property = this.component.property;
		originalProperty = this.component.originalProperty;
		this.basicDatas = this.component.ObjectBasicDatas;
		//通过这里注册头像和头像 上的buff 图标的点击响应

		iconEventListener.onPress = iconOnPress;

		EventDelegate.Add(shopButton.onClick, shopBtnOnClick);

		string selfName = RoomModel.Instance.getPlayerSelfName();
		this.buffGroupComponent.setTarget(this.targetName);

		initInfo();
	}

	private void initInfo()
	{	
		
		iconTexture.mainTexture = this.component.IconTexture;
		// Only the first basic data entry decides the energy type; a type outside 0 to 3 leaves
		// the bars' active state untouched.
		switch (basicDatas[0].energytype) {
			case 0:
				//none
			mpProgress.gameObject.SetActive(false);
			rpProgress.gameObject.SetActive(false);
			epProgress.gameObject.SetActive(false);
			break;
			case 1:
				//mp
			mpProgress.gameObject.SetActive(true);
			rpProgress.gameObject.SetActive(false);
			epProgress.gameObject.SetActive(false);
			break;
			case 2:
				//rp
			mpProgress.gameObject.SetActive(false);
			rpProgress.gameObject.SetActive(true);
			epProgress.gameObject.SetActive(false);
			break;
			case 3:
				//ep
			mpProgress.gameObject.SetActive(false);
			rpProgress.gameObject.SetActive(false);
			epProgress.gameObject.SetActive(true);
			break;
		}

		updateInfo();
	}

	private void updateInfo()
	{
		// While a revive countdown is running, the mask and count label show it divided by 1000
		// and rounded, e.g. 4600 shows 5; at zero or below both are hidden.
		if (property.reviveCountdown > 0) {
				if(!countText.enabled){
					countText.enabled = true;
				}
				countText.text = Mathf.RoundToInt(property.reviveCountdown/1000f).ToString();
				if(!iconMaskTexture.enabled){
					iconMaskTexture.enabled = true;
				}
		} else {
			iconMaskTexture.enabled = false;
			countText.enabled = false;
		}

		levelText.text = property.level.ToString();
		killText.text = property.killCount.ToString();
		killedText.text = property.deadCount.ToString();
		assistText.text = property.assistsCount.ToString();
		huntText.text = property.lastHitCount.ToString();
		goldText.text = Mathf.RoundToInt(property.gold).ToString();

		// The maximum hp comes from originalProperty. E.g. hp 450 of 600 shows 450/600 and a bar
		// of 0.75, while a maximum that rounds to 0 shows -/- and an empty bar.
		int bloodCount = Mathf.RoundToInt(originalProperty.hp);
		if (bloodCount > 0) {
			bloodText.text = Mathf.RoundToInt (property.hp) + "/" + bloodCount;
			bloodProgress.value = (1f * property.hp) / originalProperty.hp;
		} else {
			bloodText.text = "-/-";
			bloodProgress.value = 0;
		}

		switch (basicDatas[0].energytype) {
			case 0:
			//none
			break;
			case 1:
				//mp
				if(originalProperty.mp > 0)
				{
					// This is reached only for a positive maximum. A maximum that rounds to 0,
					// e.g. 0.4, clears the text and bar, while a maximum of 0 or less leaves them
					// as they were. The rp and ep cases follow the same pattern.
					int mpCount = Mathf.RoundToInt(originalProperty.mp);
					if(mpCount > 0){
						mpText.text = Mathf.RoundToInt (property.mp) + "/" + mpCount;
						mpProgress.value = (1f * property.mp) / originalProperty.mp;
					}else{
						mpText.text = string.Empty;
						mpProgress.value = 0;
					}

				}
			break;
			case 2:
				//rp
				if(originalProperty.rp > 0) {
					int rpCount = Mathf.RoundToInt(originalProperty.rp);
					if(rpCount > 0){
						rpText.text = Mathf.RoundToInt (property.rp) + "/" + rpCount;
						rpProgress.value = (1f * property.rp) / originalProperty.rp;
					} else {
						rpText.text = string.Empty;
						rpProgress.value = 0;
					}

				}
				break;
			case 3:
				//ep
				if(originalProperty.ep > 0) {
					int epCount = Mathf.RoundToInt(originalProperty.ep);
					if(epCount > 0){
						epText.text = Mathf.RoundToInt (property.ep) + "/" + epCount;
						epProgress.value = (1f * property.ep) / originalProperty.ep;
					} else {
						epText.text = string.Empty;
						epProgress.value = 0;
					}

				}
				break;
		}

		// When level equals the number of basic data entries, the bar is full; otherwise
		// basicDatas[level] is read, so level must stay below Length here.
		if (property.level == this.basicDatas.Length) {
			expProgress.value = 1;
		} else {
			float totalForCurrentLevel = 0;
			// Level 1 starts from 0 experience rather than from a threshold in the table.
			if(property.level > 1)
			{
				totalForCurrentLevel =  basicDatas[property.level-1].levelXp;
			}
			float totalForNextLevel = basicDatas[property.level].levelXp;
			// Example: level 2 with thresholds 100 at index 1 and 250 at index 2 and xp 175 gives
			// (175-100)/(250-100) = 0.5.
			expProgress.value = (property.xp - totalForCurrentLevel) / (totalForNextLevel - totalForCurrentLevel);
		}

		// Restarts the refresh countdown used by Update.
		updatePeriod = 1;
	}

	private void iconOnPress(GameObject go, bool isPress)
	{
		// The hero property module stays open only while the icon is held down.
		if (isPress) {
			ProxyHeroPropertyModule.Open();
		} else {
			ProxyHeroPropertyModule.Close();
		}
	}

	private void shopBtnOnClick()
	{
		GenexLogger.LogError("Shop Button On Click!");

		// Opens the equipment shop module and plays the shared button click sound.
		ProxyEquipShopModule.Open();
		Game.audioComponent.playButtonClickSound();
	}

	/// <summary>
	/// Detaches the icon press handler and the shop click delegate that init registered.
	/// </summary>
	void OnDestory()
	{
		iconEventListener.onPress = null;
		EventDelegate.Remove(this.shopButton.onClick, shopBtnOnClick);
	}

	void InitGoHomeButton ()
	{
		// GameObject.Find only returns active objects, so a missing or inactive button leaves the
		// static field null and the moves below are skipped.
		m_GoHomeButton = GameObject.Find("03CommondSkill3Btn");
		if(m_GoHomeButton != null && this.goHomeTransform != null) {
			m_GoHomeButton.transform.parent = this.goHomeTransform;
			// Setting parent keeps the world transform, so the position is then copied from the
			// anchor to place the button on it.
			m_GoHomeButton.transform.position = this.goHomeTransform.position;

			// Restyles the button through the children of its first child, matched by name:
			// background, skill backdrop and icon are hidden, the slider takes another sprite from
			// its own atlas, and the count label's depth is raised by 20.
			for(int i=0; i<m_GoHomeButton.transform.GetChild(0).childCount; i++) {
				if(m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.name.Equals("Background")) {
					m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.SetActive(false);
				}else if(m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.name.Equals("Slider")) {
					UISprite slider = m_GoHomeButton.transform.GetChild(0).GetChild(i).GetComponent<UISprite>();
					slider.spriteName = slider.atlas.GetSprite("黑色75%").name;
				} else if(m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.name.Equals("CountText")) {
					//因为这里面有Slider而且是Slider[下层的]，最后比gohomebutton Background少显示出来
					m_GoHomeButton.transform.GetChild(0).GetChild(i).GetComponent<UILabel>().depth += 20;
				}else if(m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.name.Equals("AllSkillBG")) {
					m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.SetActive(false);
				}else if(m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.name.Equals("IconTexture")) {
					m_GoHomeButton.transform.GetChild(0).GetChild(i).gameObject.SetActive(false);
				}
			}


		}

		// The passive skill button is moved the same way and shrunk to 0.45 of unit scale.
		m_beidongButton = GameObject.Find("04PassiveSkillBtn");
		if(m_beidongButton != null && this.beidongTransform != null) {
			m_beidongButton.transform.parent = this.beidongTransform;
			m_beidongButton.transform.position = this.beidongTransform.position;
			m_beidongButton.transform.localScale = new Vector3 (0.45f,0.45f,0.45f);

		}
	}

}
