/*
 * Sets up and drives a base structure in the scene, choosing the home or enemy type from its camp.
 * init must run first: it stores the config and property objects, resolves basic data and icon,
 * then loads the form, points and child components, and finally creates the Lua-backed BaseScript
 * with its skills. born later copies fresh data into the existing property objects and resets
 * limit. initBloodBar reuses or creates a camp-coloured blood bar. Skill casts and death are
 * forwarded to the mainScript made in initScript, so those calls rely on init having completed.
 */
using System.Reflection;
using com.galralor;
using UnityEngine;

[Obfuscation(Exclude = true)]
public class GameBaseCommponent : GameBuildComponent
{

    private BaseScript mainScript;

    /// <summary>
    /// 默认构造函数
    /// </summary>
    public GameBaseCommponent()
    {

    }

    #region MonoBehaviour
    /// <summary>
    /// Caches transform early so code running before init can use myTransform; init assigns it
    /// again.
    /// </summary>
    void Awake()
    {
        // 缓存本地transform
        myTransform = transform;
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity calls these when a renderer on this object enters or leaves a camera's view, so
    /// isInCameraArea tracks on-screen state.
    /// </summary>
    void OnBecameVisible()
    {
        isInCameraArea = true;
    }

    void OnBecameInvisible()
    {
        isInCameraArea = false;
    }

    #endregion MonoBehaviour

    /// <summary>
    /// Copies incoming data into the property objects that init stored rather than replacing the
    /// references. A camp flagged as changed but null is only logged and the copy still proceeds;
    /// initCollider runs after the copy, then limit is reset to 0.
    /// </summary>
    public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        if (p_property.campChanged && p_property.camp == null)
        {
            GenexLogger.LogError(gameObject.name + "'camp is null");
        }
        property.copyData(p_property);
        originalProperty.copyData(p_originalProperty);
        if (mainScript == null)
        {
            GenexLogger.LogError("mainScript is null!");
        }
        initCollider();

        this.limit = 0;
    }


    /// <summary>
    /// 血条
    /// </summary>
    public override void initBloodBar()
    {
        // An existing bar is re-enabled and renamed after this object; otherwise a new one is
        // created at BloodPoint, blue for the friendly side and red for the other.
        if (bloodComponent != null)
        {
            bloodComponent.gameObject.SetActive(true);
            bloodComponent.gameObject.name = gameObject.name + "blood";
        }
        else
        {
            if (Utility.IsFriendSide(property.camp))
                bloodComponent = MenuManager.getMenuManager().showBuildBlueBlood(this, BloodPoint);
            else
                bloodComponent = MenuManager.getMenuManager().showBuildRedBlood(this, BloodPoint);
        }
    }

    #region implement of interfaces

    public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        myTransform = transform;
        config = p_config;
        resourceid = config.name;
        property = p_property;
        originalProperty = p_originalProperty;
        objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);

        iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

        // Camp decides ObjectType, which initComponent then registers with the visibility system,
        // so it must be set before the steps below.
        if (Utility.IsFriendSide(property.camp))
        {
            this.ObjectType = Constant.TYPE_HomeBase;
        }
        else
        {
            this.ObjectType = Constant.TYPE_EnemyBase;
        }

        loadForm();
        initPoints();
        initComponent();
        initScript();
    }

    private void initComponent()
    {
        rootTransform = myTransform.FindChild("Root");
        // Root is placed at the terrain height for the base position but never below the base
        // itself: if the height lookup gives a lower y, Root falls back to the base position.
        rootTransform.position = Utility.getHeightPosition(myTransform.position); //所有Root必须处于0位以上
        if (rootTransform.position.y < myTransform.position.y)
        {
            rootTransform.position = myTransform.position;
        }
        skillComponent.init(this);
        visibility = VisibilitySystem.AddVisibilitySystem(ObjectType, gameObject);
    }

    private void initScript()
    {
        // Only the file name without extension is the Lua resource key, e.g. a config.script of
        // "scripts/base.lua" looks up "base".
        string temp = System.IO.Path.GetFileNameWithoutExtension(config.script);
        string script = Game.assetsComponent.getLuaResource(temp);

        mainScript = gameObject.AddComponent<BaseScript>();
        mainScript.init(script, this);

        // With no skill list the base keeps just its main script.
        if (config.skills == null)
        {
            return;
        }

        for (int i = 0; i < config.skills.Length; i++)
        {
            SkillResource sr = config.skills[i];
            if (sr == null)
            {
                continue;
            }
            temp = System.IO.Path.GetFileNameWithoutExtension(sr.clientScript);
            string skillScript = Game.assetsComponent.getLuaResource(temp);
            // Skills whose script lookup returns null or empty are logged and never added to the
            // main script.
            if (!string.IsNullOrEmpty(skillScript))
            {
                mainScript.addSkill(sr.name, skillScript, temp);
            }
            else
            {
                GenexLogger.LogError(sr.clientScript + " not found!");
            }
        }
    }

    
    /// <summary>
    /// 釋放技能
    /// </summary>
    /// <param name="response"></param>
    public override void preCastSkill(CommondCastSkillPreResponse response)
    {
        string skill_id = response.skillid;
        string t_name = response.tname;
        float cd = response.cd;

        // An empty skill id or target name aborts the cast, and so does a skill id the main script
        // does not return.
        if (string.IsNullOrEmpty(response.skillid) || string.IsNullOrEmpty(response.tname))
        {
            Log.LogError("The skillid is null or empty");
            return;
        }
        if (mainScript.getSkill(response.skillid) == null)
        {
            Log.LogError("The skill with id " + response.skillid + " not found!");
            return;
        }

        mainScript.getSkill(response.skillid).attack(response);
    }

    public override void die(CommondGameObjectDieResponse response)
    {
        // Death is marked both in the room model's property for this object's name and in the
        // local property before the script plays its death.
        RoomModel.Instance.getProperty(gameObject.name).dead = Constant.BOOLEANTRUE;
        this.property.dead = Constant.BOOLEANTRUE;
        mainScript.die();
    }

    #endregion implement of interfaces
}
