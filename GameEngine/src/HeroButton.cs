/*
 * Drives one hero entry in a list of hero buttons. init fills the icon and name from the player's
 * data, finds the hero's scene transform by name and keeps its GameObjectComponent. Each frame the
 * button is enabled only while that component exists, is visible and is alive, and about once a
 * second the level label is refreshed from RoomModel. A click points the local camera at the hero
 * while a simulation is running; otherwise it hands the hero to the inherited select operation.
 */
using UnityEngine;
using com.galralor;
 
public class HeroButton : HeroButtonSelectComponent {
	
	public UITexture iconTexture;
	public UISprite SkillMark;
	public UILabel levelText;
	public UILabel nameText;
	public UISprite hpProgress;
	 
	private UIButton localBtn;
	
	private string username;
	private string heroname; 
	private float period;
	
	LocalCameraManager cameraComponent;
	
	/// <summary>
	/// Must run before the first Update, which uses the button fetched here.
	/// </summary>
	public void init(PlayerInfoInGame userData)
	{
		HeroInfoConfig heroConfId = Game.assetsComponent.getHeroConfig(userData.selectedHero);
		
		Texture icon = Game.assetsComponent.cacheComponent.getImage (heroConfId.iconSmall);
		iconTexture.mainTexture = icon;
		
		localBtn = GetComponent<UIButton>();
		
		username = userData.name;
		// heroname gets the same value as username; getTransform and getProperty both use it as
		// the lookup key.
		heroname = userData.name;
		nameText.text =userData.nickName;
		
		updateStatus();
		
		Transform target=RoomModel.Instance.getTransform (heroname);
		if(target!=null)
		{
			heroComponent =target.GetComponent<GameObjectComponent> ();
		}	 
	}
	
	void Start () {
	
		
	}
	
	void Update () {
		 
		if (heroComponent!=null&&heroComponent.IsVisible&&heroComponent.IsAlive) 
		{ 
			localBtn.isEnabled = true;
		} else {
			localBtn.isEnabled = false;
		}
		period += Time.deltaTime;
		// period adds up frame time, so at 60 fps the level refresh runs about once every 61
		// frames, and then the counter restarts at 0.
		if (period > 1) { 
			updateStatus();
			period =0;
		} 
	}
	
	void updateStatus()
	{ 
		GameObjectProperty property = RoomModel.Instance.getProperty (heroname);
		if (property!=null) {
			levelText.text = RoomModel.Instance.getProperty(heroname).level.ToString(); 
		}
		
	}
	
	public void OnClick()
	{	
		if (PlayerModel.Instance.simulationManager != null && PlayerModel.Instance.simulationManager.getState()) 
		{
			if(cameraComponent == null)
			{
				cameraComponent = FindObjectOfType(typeof(LocalCameraManager)) as LocalCameraManager;
			}
			GenexLogger.LogError("heroComponent is null!");
			cameraComponent.followHero(); 
			cameraComponent.findTargetHero(heroComponent.gameObject); 
		}
		else 
		{
			if (heroComponent == null) {
				GenexLogger.LogError("heroComponent is null!");
				return;
			}
			if (operate == null) {
				GenexLogger.LogError("operate is null!");
				return;
			}
			operate.select (heroComponent);        
		}
	}
}
