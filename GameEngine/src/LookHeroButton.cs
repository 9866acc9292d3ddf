/*
 * Drives one hero portrait button. init binds it to a player: it sets the small hero icon, finds
 * the hero's scene object through RoomModel by name, and runs a first status update. Update
 * enables the button only while that hero is visible and alive. Update also refreshes level, mana
 * and respawn progress a little more than once a second. A click either points the local camera at
 * the hero or passes the hero to operate.
 */
using UnityEngine;

public class LookHeroButton : HeroButtonSelectComponent {

    public UITexture iconTexture;
    public UISprite SkillMark;
    public UILabel levelText;
    public UISprite hpProgress;
    public UISprite mpProgress;
    public UISprite deadProgress;
    private UIButton localBtn;
    private string username;
    private string heroname;
    private float period;
    private float reviceTime;
    private LocalCameraManager cameraComponent;
    // Use this for initialization
    public void init(PlayerInfoInGame userData)
    {
        HeroInfoConfig heroInfo = Game.assetsComponent.getHeroConfig(userData.selectedHero);
        Texture icon = Game.assetsComponent.cacheComponent.getImage(heroInfo.iconSmall);
        iconTexture.mainTexture = icon;
        localBtn = GetComponent<UIButton>();
        username = userData.name;
        // heroname holds the player name, which is the key for every RoomModel lookup below.
        heroname = userData.name;
        updateStatus();
        Transform tm = RoomModel.Instance.getTransform(heroname);
        if (tm != null)
        {
            heroComponent = tm.GetComponent<GameObjectComponent>();
        }
    }
    void Start()
    {

    }

    // Update is called once per frame
    void Update () {
        if (heroComponent != null && heroComponent.IsVisible && heroComponent.IsAlive)
        {
            localBtn.isEnabled = true;
        }
        else
        {
            localBtn.isEnabled = false;
        }
        // updateStatus runs before period is reset, so the respawn step it adds covers the full
        // interval of about one second.
        period += Time.deltaTime;
        if (period > 1.0f)
        {
            updateStatus();
            period = 0.0f;
        }
	
	}

    private void updateStatus()
    {
        GameObjectProperty t = RoomModel.Instance.getProperty(heroname);
        if (t != null)
        {
            levelText.text = RoomModel.Instance.getProperty(heroname).level.ToString();
            mpProgress.fillAmount = RoomModel.Instance.getProperty(heroname).mp / RoomModel.Instance.getOriginalProperty(heroname).mp;
            if (t.dead == 1)
            {
                // updateStatus runs about once a second, so the respawn timer advances by the time
                // accumulated since the last status update, in milliseconds as revive is.
                reviceTime += period * 1000;
                deadProgress.enabled = true;
                // With revive 5000, three updates while dead add about 3000 and give a fill of
                // 0.6; reviceTime goes back to zero once the hero is alive.
                deadProgress.fillAmount = reviceTime / RoomModel.Instance.getProperty(heroname).revive;
            }
            else
            {
                reviceTime = 0.0f;
                deadProgress.enabled = false;
            }
        }
    }

    /// <summary>
    /// In game modes 2 and 3, the click makes the camera follow and target this hero, finding the
    /// LocalCameraManager once and caching it. In any other mode the hero goes to operate, and a
    /// missing hero or operate is logged and the click does nothing.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public void OnClick()
    {
        if (Constant.GAME_MODLE == 2 || Constant.GAME_MODLE == 3)
        {
            if (cameraComponent == null)
            {
                cameraComponent = FindObjectOfType(typeof(LocalCameraManager)) as LocalCameraManager;
            }
          
              
            com.galralor.GenexLogger.LogError("heroComponent is null!");
            cameraComponent.followHero();
            cameraComponent.findTargetHero(heroComponent.gameObject);
        }
        else
        {
            if (heroComponent == null)
            {
                com.galralor.GenexLogger.LogError("heroComponent is null!");
                return;
            }
            if (operate == null)
            {
                com.galralor.GenexLogger.LogError("operate is null!");
                return;
            }
            operate.select(heroComponent);
        }
    }
}
