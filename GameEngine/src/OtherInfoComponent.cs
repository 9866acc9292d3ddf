/*
 * Shows level, hp and one energy bar for a game object component passed to init; init hides the
 * buff group. init caches the target's live and original properties and its basic data. initInfo
 * sets the icon, chooses the energy bar from the first basic data entry, then calls updateInfo.
 * Update reruns updateInfo whenever updatePeriod runs out, and updateInfo resets it to 1 each
 * time.
 */
using UnityEngine;
using com.galralor;

public class OtherInfoComponent : MonoBehaviour {

	public UIButton iconButton;
	public UITexture iconTexture;
	public UILabel levelText;
	public UIProgressBar bloodProgress;
	public UILabel bloodText;
	public UIProgressBar mpProgress;
	public UILabel mpText;
	public UIProgressBar rpProgress;
	public UILabel rpText;
	public UIProgressBar epProgress;
	public UILabel epText;

	public UIBuffGroupComponent buffGroupComponent;

	private string targetName;
	
	private GameObjectProperty property;
	private GameObjectProperty originalProperty;
	private GameObjectComponent component;
	
	private HeroBasicData[] basicDatas;

	private LTDescr preBarAnimation;

	/// <summary>
	/// Counts down in Update; starting at 1 gives init one second to run before the first timed
	/// refresh reads the cached properties.
	/// </summary>
	private float updatePeriod = 1;
	
	// Use this for initialization
	void Awake () {

	}
	
	// Update is called once per frame
	void Update () {
		updatePeriod -= Time.deltaTime;
		if (updatePeriod <= 0) {
			updateInfo();
		}
	}
	
	public void init(GameObjectComponent p_target)
	{
		targetName = p_target.name;
		component = p_target;
		this.property = this.component.property;
		this.originalProperty = this.component.originalProperty;
		this.basicDatas = this.component.ObjectBasicDatas;
		buffGroupComponent.gameObject.SetActive (false);

		initInfo();
	}
	
	private void initInfo()
	{	
		iconTexture.mainTexture = this.component.IconTexture;

		// Without basic data the energy bars keep their prefab state, and the first refresh waits
		// for the Update countdown.
		if (this.basicDatas == null) {
			GenexLogger.LogError(this.targetName+" 's basic data not found!");
			return;
		}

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
		levelText.text = property.level.ToString();
		
		// E.g. hp 120 of 300 gives 120/300 and a bar of 0.4; a maximum that rounds to 0 shows -/-
		// and an empty bar.
		int bloodCount = Mathf.RoundToInt(originalProperty.hp);
		if (bloodCount > 0) {
			bloodText.text = Mathf.RoundToInt (property.hp) + "/" + bloodCount;
			bloodProgress.value = (1f * property.hp) / originalProperty.hp;
		} else {
			bloodText.text = "-/-";
			bloodProgress.value = 0;
		}

		// Hp is refreshed even when basic data is missing; only the energy part is skipped, and
		// the countdown still restarts.
		if (this.basicDatas == null || this.basicDatas.Length == 0) {
			updatePeriod = 1;
			return;
		}

		switch (basicDatas[0].energytype) {
		case 0:
			//none
			break;
		case 1:
			//mp
			if(originalProperty.mp > 0)
			{
				// This is reached only for a positive maximum. A maximum that rounds to 0, e.g.
				// 0.4, clears the text and bar, while a maximum of 0 or less leaves them
				// unchanged. The rp and ep cases follow the same pattern.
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



		updatePeriod = 1;
	}
}
