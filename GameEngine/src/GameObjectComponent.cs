/*
 * Base MonoBehaviour for in-game characters: it holds the character's model forms, bind points,
 * stats, ability-limit bits and HUD links, and passes animation and effect playback to helper
 * components. loadForm needs myTransform and config already set; it finds the Root child, builds
 * the trigger collider and fills forms by form key. From then on, initPoints, the animation
 * methods and the effect binding all look up the model through property.form or current_form. Most
 * response and request methods are empty virtual hooks here, while addBlood and lostBlood clamp hp
 * and call updateBlood. The GameObject's name is the key used with RoomModel and MenuManager to
 * reach this object's shared data and HUD entries.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using com.galralor;
using GameEngine;

[System.Reflection.Obfuscation(Exclude = true)]

public class GameObjectComponent : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Per-hero configuration; loadForm reads config.mains and config.form from it as the names of
    /// children under Root.
    /// </summary>
    protected HeroInfoConfig config;
    protected  HeroBasicData[] objectBasics;
    protected Texture iconTexture;
    /// <summary>
    /// Child of myTransform named Root, found by loadForm; initCollider does nothing while it is
    /// null.
    /// </summary>
    protected Transform rootTransform;


    //Point
    protected Transform HeadPoint;
    /// <summary>
    /// Bind points are cached by initPoints from the model for property.form and returned by
    /// getPoint; they keep their old values until initPoints runs again, as changeForm does.
    /// </summary>
    protected Transform FootPoint;
    protected Transform BodyPoint;
    protected Transform WeaponPoint;
    protected Transform BloodPoint;
    protected Transform LeftWeaponPoint;
    protected Transform RightWeaponPoint;

    /// <summary>
    /// Bitmask of ability limits: each type key in Constant.abilityDic maps to a mask that the set
    /// methods OR in and the cancel methods subtract.
    /// </summary>
    protected int limit;
    //Global
    [NonSerialized]
    public string key = string.Empty;

    [NonSerialized]
    public int ObjectType;

    /// <summary>
    /// Current stats; originalProperty holds the reference values, for example addBlood caps hp at
    /// originalProperty.hp.
    /// </summary>
    [NonSerialized]
    public GameObjectProperty property = new GameObjectProperty();

    [NonSerialized]
    public GameObjectProperty originalProperty = new GameObjectProperty();

    /// <summary>
    /// Each component creates its own LuaState when it is constructed.
    /// </summary>
    [NonSerialized]
    public LuaState lua = new LuaState();

    /// <summary>
    /// Transform used for position, facing and movement; loadForm searches it for Root, so it must
    /// be assigned before loadForm runs.
    /// </summary>
    public Transform myTransform;

    /// <summary>
    /// Form key whose model is currently shown; it can differ from property.form until changeForm
    /// runs, and bindBuff uses this value rather than property.form.
    /// </summary>
    protected int current_form;

    public Transform ROOTTransform
    {
        get
        {
            return rootTransform;
        }
    }

    /// <summary>
    /// May be null; IsVisible then relies on the camera area alone.
    /// </summary>
    protected VisibilitySystem visibility;

    #region Effects

    protected Vector3 extraHeight = Vector3.zero;
    /// <summary>
    /// Models by form key: 0 is the config.mains child and 2 the config.form child, both under
    /// Root. loadForm activates only the entry for property.form.
    /// </summary>
    protected Dictionary<int, GameObject> forms = new Dictionary<int, GameObject>();

    protected RoleEffectComponent skillComponent = new RoleEffectComponent();
    public string resourceid;

    private bool skillRuning;
    #endregion

    #region Animation
    protected AnimationComponent animationComponent = new AnimationComponent();
    #endregion

    #region HUD & Blood

    [NonSerialized]
    public BloodComponent bloodComponent;
    [NonSerialized]
    public HudTextComponent hudGoldTxt;
    [NonSerialized]
    public HudTextComponent hudDemageTxt;
    [NonSerialized]
    public HudTextComponent hudCritDemageTxt;
    #endregion

    #region MiniMap
    [NonSerialized]
    public MiniMapItemComponent miniComponent;
    #endregion

    //是否在摄像机范围内
    protected bool isInCameraArea = true;
    //是否受外力强制移动
    protected bool isForceMoving = false;

    /// <summary>
    /// Cache filled on first use by AllRenderes.
    /// </summary>
    private SkinnedMeshRenderer[] renderers;

    public HeroBasicData[] ObjectBasicDatas
    {
        get
        {
            return objectBasics;
        }
    }    

    /// <summary>
    /// Snaps the GameObject to the position stored in property, overriding any movement since that
    /// value was set.
    /// </summary>
    public void resertObjPosFromProperty()
    {
        gameObject.transform.position = property.position.getVector();
    }

    public Texture IconTexture
    {
        get
        {
            return iconTexture;
        }
    }

    #region Basics

    void Start()
    {

    }
        
    void Update()
    {
        
    }

    /// <summary>
    /// Ensures Root has a trigger BoxCollider sized from property.radius. A Rigidbody with gravity
    /// off is added only together with a new collider; Unity raises trigger events only when one
    /// side has a Rigidbody. The square footprint is twice the radius, never below 1, and 0.1 high:
    /// radius 0.3 gives 0.6, raised to 1; radius 2 gives 4.
    /// </summary>
    public void initCollider()
    {
        if (rootTransform != null)
        {
            BoxCollider bc = rootTransform.GetComponent<BoxCollider>();
            if (bc == null)
            {
                bc = rootTransform.gameObject.AddComponent<BoxCollider>();
                Rigidbody rb = rootTransform.gameObject.AddComponent<Rigidbody>();
                rb.useGravity = false;
            }
            bc.isTrigger = true;
            float radius = property.radius * 2;
            radius = (radius > 1) ? radius : 1;
            Vector3 size = new Vector3(radius, 0.1f, radius);
            bc.size = size;
        }
    }

    //通用初始化
    public virtual void init()
    {
        skillComponent.init(this);
    }

    /// <summary>
    /// Builds the form table under Root: the config.mains child becomes form 0 and, when
    /// config.form is set, that child becomes form 2. Both start hidden; only the entry matching
    /// property.form is shown and recorded in current_form, and if none matches nothing is shown
    /// and current_form keeps its value. Dictionary.Add throws on an existing key, so this runs
    /// once per instance.
    /// </summary>
    protected virtual void loadForm()
    {

        rootTransform = myTransform.FindChild("Root");
        initCollider();
        if (rootTransform != null)
        {
            Transform main_obj = rootTransform.FindChild(config.mains);
            forms.Add(0, main_obj.gameObject);
            main_obj.gameObject.SetActive(false);
        }
       

        if (!String.IsNullOrEmpty(config.form))
        {
            //这里的form为配置文件上的属性，之后所有对form引用的地方，也都是配置表里的属性。
            Transform awaken = rootTransform.FindChild(config.form);
            forms.Add(2, awaken.gameObject);
            awaken.gameObject.SetActive(false); 
        }

        if (forms.ContainsKey(property.form))
        {
            current_form = property.form;
            forms[property.form].SetActive(true);
        }

    }


    public virtual void init(HeroInfoConfig config, GameObjectProperty original, GameObjectProperty property)
    {
        
    }
 
    public virtual void born(GameObjectProperty original, GameObjectProperty property)
    {

    }

    //通用生成小地图图标
    public virtual void initMiniMapIcon()
    {
        // Creates the minimap item at most once; with no minimap in the scene it returns silently,
        // and later calls only re-initialise the existing item.
        if (miniComponent == null)
        {
            if (MiniMapComponent.getMiniMapComponent() == null)
                return;

            miniComponent = MiniMapComponent.getMiniMapComponent().CreateMiniMapItem(this);
            miniComponent.init(this);
        }
        else
        {
            miniComponent.init(this);
        }
    }

    //通用生产血条
    public virtual void initBloodBar()
    {

    }
    #endregion

    #region Location

    /// <summary>
    /// Looks up bind points under the model for property.form, so forms must already hold that key.
    /// Missing head, foot, body and blood points are logged; the weapon points are not checked and
    /// may stay null.
    /// </summary>
    protected void initPoints()
    {
        HeadPoint = Utility.findBindPoint(forms[property.form].transform, Constant.HeadPointName);
        if (HeadPoint == null)
        {
            GenexLogger.LogError((object)(gameObject.name + "'s HeadPoint not found!"));
        }

        FootPoint = Utility.findBindPoint(forms[property.form].transform, Constant.FootPointName);
        if (FootPoint == null)
        {
            GenexLogger.LogError((object)(gameObject.name + "'s FootPoint not found!"));
        }

        BodyPoint = Utility.findBindPoint(forms[property.form].transform, Constant.BodyPointName);
        if (BodyPoint == null)
        {

            GenexLogger.LogError((object)(gameObject.name + "'s BodyPoint not found!"));
        }

        BloodPoint = Utility.findBindPoint(forms[property.form].transform, Constant.BloodPointName);
        if (BloodPoint == null)
        {
            GenexLogger.LogError((object)(gameObject.name + "'s BloodPoint not found!"));
        }

        WeaponPoint = Utility.findBindPoint(forms[property.form].transform, Constant.WeaponPointName);
        LeftWeaponPoint = Utility.findBindPoint(forms[property.form].transform, Constant.LeftWeaponPointName);
        RightWeaponPoint = Utility.findBindPoint(forms[property.form].transform, Constant.RightWeaponPointName);

    }

    /// <summary>
    /// Maps a point name from Constant to the transform cached by initPoints; an empty or unknown
    /// name gives null.
    /// </summary>
    public Transform getPoint(string point_name)
    {
        if(string.IsNullOrEmpty(point_name))
        {
            return null;
        }
        if(Constant.HeadPointName.Equals(point_name))
        {
            return HeadPoint;
        }

        if (Constant.FootPointName.Equals(point_name))
        {
            return FootPoint;
        }

        if (Constant.HeadPointName.Equals(point_name))
        {
            return HeadPoint;
        }

        if (Constant.BodyPointName.Equals(point_name))
        {
            return BodyPoint;
        }
        if (Constant.BloodPointName.Equals(point_name))
        {
            return BloodPoint;
        }
        if (Constant.WeaponPointName.Equals(point_name))
        {
            return WeaponPoint;
        }
        if (Constant.LeftWeaponPointName.Equals(point_name))
        {
            return LeftWeaponPoint;
        }
        if (Constant.RightWeaponPointName.Equals(point_name))
        {
            return RightWeaponPoint;
        }
        return null;
    }
    #endregion

    #region Limits
    /// <summary>
    /// The limit checks are virtual, and the animation methods below consult isActionLimit before
    /// playing.
    /// </summary>
    public virtual bool isActionLimit()
    {
        return isLimit(Constant.TYPE_ACTION);
    }

    public virtual bool isMoveLimit()
    {
        return isLimit(Constant.TYPE_MOVE);
    }

    public virtual bool isSkillLimit()
    {
        return isLimit(Constant.TYPE_SKILL);
    }

    public virtual bool isGoodLimit()
    {
        return isLimit(Constant.TYPE_GOOD);
    }

    /// <summary>
    /// True only when every bit of the type's mask is set in limit; a key missing from abilityDic
    /// counts as not limited. Example with a mask of 6: limit 7 gives 7 &amp; 6 = 6, so it is
    /// limited; limit 4 gives 4, so it is not.
    /// </summary>
    private bool isLimit(string key)
    {
        bool isDisplay = false;
        if (Constant.abilityDic.ContainsKey(key))
        {
            int limitState = limit & Constant.abilityDic[key];
            if (limitState == Constant.abilityDic[key])
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        if (isDisplay)
        {
            GenexLogger.LogError((object)(key + "-->true:" + limit));
        }
        return isDisplay;
    }


    /// <summary>
    /// Setting an already present mask leaves limit unchanged, since OR adds no new bits.
    /// </summary>
    public void setActionLimit()
    {
        limit |= Constant.abilityDic[Constant.TYPE_ACTION];

    }

    public void setMoveLimit()
    {
        limit |= Constant.abilityDic[Constant.TYPE_MOVE];
    }

    public void setSkillLimit()
    {
        limit |= Constant.abilityDic[Constant.TYPE_SKILL];
    }

    /// <summary>
    /// Subtracts the mask only when all its bits are set, so cancelling twice or cancelling an
    /// unset limit leaves other bits intact. Example with mask 2: limit 3 becomes 1, and limit 1
    /// stays 1. There is no counting: one cancel clears the limit however many times it was set.
    /// </summary>
    public void cancelActionLimit()
    {
        if ((limit & Constant.abilityDic[Constant.TYPE_ACTION]) == Constant.abilityDic[Constant.TYPE_ACTION])
        {
            limit = limit - Constant.abilityDic[Constant.TYPE_ACTION];
        }
    }

    public void cancelMoveLimit()
    {


        if ((limit & Constant.abilityDic[Constant.TYPE_MOVE]) == Constant.abilityDic[Constant.TYPE_MOVE])
        {
            limit = limit - Constant.abilityDic[Constant.TYPE_MOVE];
        }
    }

    public void cancelSkillLimit()
    {

        if ((limit & Constant.abilityDic[Constant.TYPE_SKILL]) == Constant.abilityDic[Constant.TYPE_SKILL])
        {
            limit = limit - Constant.abilityDic[Constant.TYPE_SKILL];
        }
    }
    #endregion

    #region Requests
    public virtual void requestSkill(GameObject targetObj, string skillid)
    {

    }

    public virtual void requestSkill(string skillid)
    {

    }

    public virtual void requestSkillPoint(string skillid, Vector3 point)
    {

    }

    public virtual void requestSkillDirection(string skillid, Vector3 direction)
    {

    }

    public virtual void requestMove(Vector3 direction)
    {

    }

    public virtual void requestStop()
    {

    }
    #endregion

    #region Responses
    public virtual void move(Vector3 p, float speed, List<Point3D> targets)
    {

    }

    public virtual void forcemove(Vector3 p, float speed, List<Point3D> targets)
    {

    }

    public virtual void stop(Vector3 p, Vector3 d, float speed)
    {

    }

    public virtual void stay(Point3D direction)
    {

    }

    public virtual void hold()
    {

    }

    public virtual float free()
    {
        return 0;
    }

    public virtual void home()
    {

    }

    /// <summary>
    /// Adds without any cap or sign check.
    /// </summary>
    public virtual void addGold(float gold)
    {
        property.gold += gold;
    }

    /// <summary>
    /// Heals up to originalProperty.hp and refreshes the bar; zero or negative amounts are ignored.
    /// Example: hp 80, cap 100 and a heal of 30 give 110, stored as 100.
    /// </summary>
    public virtual void addBlood(float blood)
    {
        if (blood > 0)
        {
            float hp = property.hp + blood;
            float hpLimit = originalProperty.hp;
            property.hp = (hp > hpLimit) ? hpLimit : hp;
            updateBlood();
        }
    }

    /// <summary>
    /// Damage floors hp at 0: hp 20 and damage 35 store 0. Non-positive amounts change nothing and
    /// skip updateBlood.
    /// </summary>
    public virtual void lostBlood(float blood)
    {
        if (blood > 0)
        {
            float hp = property.hp - blood;
            property.hp = (hp > 0) ? hp : 0;
            updateBlood();
        }
    }

    /// <summary>
    /// The new mana is computed from the mp that RoomModel holds for this object's name, not from
    /// property.mp, then floored at 0 and stored in property.mp.
    /// </summary>
    public virtual void lostMagic(float magic)
    {
        if (magic > 0)
        {
            float mp = RoomModel.Instance.getProperty(gameObject.name).mp - magic;

            property.mp = (mp > 0) ? mp : 0;


            updateBlood();
        }
    }

    public virtual void stay()
    {

    }

    public virtual void die(CommondGameObjectDieResponse response)
    {

    }

    public virtual void gameFinish(string victoryCamp)
    {

    }

    public void destroyEffectObj(GameObject effectObj)
    {
        GameObject.Destroy(effectObj);
    }

    //服务器为玩家杀一个敌对阵营角色添加的击杀数
    public virtual void KillCount(string killer, int goldadd)
    {

    }

    public virtual void revive(Vector3 p, Vector3 d)
    {

    }

    public virtual void preCastSkill(CommondCastSkillPreResponse response)
    {

    }

    public virtual void failCastSkill(string skillid)
    {

    }

    public virtual void cancelCastSkill(string skillid, float cd)
    {

    }

    public virtual void castSkill(string skillid, string t_id)
    {

    }

    public virtual void refreshSkillCD(string skillid, int cd)
    {

    }

    public virtual void attackHit(List<AttackHitResponse> datas)
    {

    }

    public virtual void heroLevelUp()
    {

    }

    #endregion

    #region Face

    /// <summary>
    /// Turns on the ground plane only, because height is removed from both positions first. When
    /// the target stands on the same spot the direction is zero and the facing is left unchanged,
    /// so forward is never set to a zero vector.
    /// </summary>
    public virtual void faceGameObject(GameObject targetObj)
    {
        if (targetObj == null)
        {
            GenexLogger.LogError((object)("The Target Object is null!"));
            return;
        }

        Vector3 dir =  Utility.getNoHeight(targetObj.transform.position) - Utility.getNoHeight(gameObject.transform.position);
        if (dir != Vector3.zero)
        {
            gameObject.transform.forward = dir.normalized;
        }
    }

    /// <summary>
    /// Keeps the look target at the object's own height so the turn stays level.
    /// </summary>
    public virtual void faceDirection(Vector3 d)
    {
        Vector3 p = gameObject.transform.position + d;
        p.y = gameObject.transform.position.y;
        gameObject.transform.LookAt(p);
    }

    /// <summary>
    /// Unlike faceDirection, this turns myTransform and sets the target height to 0 rather than to
    /// the object's own height.
    /// </summary>
    public virtual void facePoint(Vector3 p)
    {
        p.y = 0;
        myTransform.LookAt(p);
    }

    public virtual Vector3 getDirection()
    {
        return gameObject.transform.forward;
    }
    #endregion

    #region Destroy
    /// <summary>
    /// Removes the blood bar registered under this object's name with MenuManager.
    /// </summary>
    public virtual void destroyGameObj()
    {
        MenuManager.getMenuManager().DeleteObjectBlood(gameObject.name);
    }

    //设置对象隐藏时，需要隐藏的对象
    public virtual void disableGameObjHudInfo()
    {
        // Returns the blood bar to MenuManager and drops the reference so later code sees none;
        // the HUD text objects are returned either way.
        if (bloodComponent != null)
        {
            MenuManager.getMenuManager().backGameObject(gameObject.name);
            bloodComponent = null;
        }
        MenuManager.getMenuManager().backGameHudObj(gameObject.name);

    }
    #endregion

    #region HUD & Blood
    /// <summary>
    /// The HUD texts are anchored on BodyPoint as cached by initPoints.
    /// </summary>
    public virtual void showCureText(int blood)
    {
        HudManagerComponent.getHudManagerComponent().showCommonHuds(BodyPoint, (blood.ToString()), Color.green, 0.5f);
    }

    public virtual void showCritDemageText(int blood)
    {
        HudManagerComponent.getHudManagerComponent().showCirtHuds(BodyPoint, blood.ToString(), Color.red, 0.5f);
    }

    public virtual void showDemageText(int blood)
    {
        HudManagerComponent.getHudManagerComponent().showCommonHuds(BodyPoint, (blood.ToString()), Color.red, 0.5f);
    }

    public virtual void showGoldText(int gold)
    {
        HudManagerComponent.getHudManagerComponent().showGoldHuds(BodyPoint, (gold.ToString() + "g"), Color.yellow, 0.5f);
    }

    public virtual FOWRenderers getGameObjFogWarState()
    {
        return null;
    }

    public virtual void updateBlood()
    {

    }
    #endregion

    #region Equipment
    public virtual void addEquipmentScript(string equipmentId)
    {

    }

    public virtual void removeEquipmentScript(string equipmentId)
    {

    }
    #endregion

    #region Basic AI
    /// <summary>
    /// Visible only inside the camera area and, when a visibility system is set, only if that
    /// system can also see the object.
    /// </summary>
    public virtual bool IsVisible
    {
        get
        {
            if(visibility != null)
            {
                return isInCameraArea && visibility.canSee();
            }
            else
            {
                return isInCameraArea;
            }
        }
    }

    /// <summary>
    /// A missing property counts as dead both here and in isDead, so the two always give opposite
    /// answers.
    /// </summary>
    public virtual bool IsAlive
    {
        get
        {
            if (property != null)
            {
                return !(property.dead == Constant.BOOLEANTRUE);
            }
            return false;
        }
    }

    #endregion

    #region Key Point

    public bool isDead()
    {
        if(property != null)
        {
            return property.dead == Constant.BOOLEANTRUE;
        }
        return true;
    }
    #endregion

    #region Log Print
    /// <summary>
    /// Creates the file on first use and appends afterwards, one line per call; the writer is
    /// opened and closed on every call.
    /// </summary>
    public void LogFile(string info)
    {
        string path = Utility.getDataFilePath("commond");
        StreamWriter sw = null;
        FileInfo t = new FileInfo(path);

        if (!t.Exists)
        {
            sw = t.CreateText();
        }
        else
        {
            sw = t.AppendText();
        }
        sw.WriteLine(info);
        sw.Close();
        sw.Dispose();
    }
    #endregion

    #region ShaderLabel
    /// <summary>
    /// Collected once on first access; renderers added to the hierarchy later are not included.
    /// </summary>
    private SkinnedMeshRenderer[] AllRenderes{
    	get{
			if (renderers == null) {
				renderers = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
			} 
			return renderers;
		}
	}

    /// <summary>
    /// Switches each skinned renderer to the outline shader only when it uses another shader, then
    /// sets the outline colour and a width of 0.03. Reading .material gives each renderer its own
    /// material instance, so the change does not reach other objects that share the asset.
    /// </summary>
    public virtual void initMaterial(Color c)
	{
		if (AllRenderes == null)
			return;
		string shaderName = "Heros/HeroOutline";
		Shader curShader = Shader.Find(shaderName);
		for (int i = 0; i < AllRenderes.Length; i++) 
		{
			if(!AllRenderes[i].material.shader.name.Equals(shaderName))
			{
				AllRenderes[i].material.shader = curShader;
			}
			AllRenderes[i].material.SetColor("_OutlineColor", c); 
			AllRenderes[i].material.SetFloat("_Outline", 0.03f);
		}
	}

   	/// <summary>
   	/// Changes only the outline colour; the shader and width come from initMaterial.
   	/// </summary>
   	public virtual void setOutLineColor(Color c)
	{
		if (AllRenderes == null)
			return;
		for (int i = 0; i < AllRenderes.Length; i++) 
		{
			AllRenderes[i].material.SetColor("_OutlineColor", c); 
		}
	}
    #endregion

    #region Attribute
    /// <summary>
    /// Scales aspeed down by 1000: 1500 gives 1.5.
    /// </summary>
    public float getAttackSpeed()
    {
        return property.aspeed / 1000f;
    }
    #endregion

    public virtual void setCD(string skillid, int cd)
    {

    }

    public virtual void setHide(bool flag)
    {
        visibility.hide(flag);
    }

    public bool IsSkillRunning
    {
        get
        {
            return skillRuning;
        }
        set
        {
            skillRuning = value;
        }
    }

    /// <summary>
    /// Skill data comes from RoomModel, keyed by this GameObject's name and the skill id.
    /// </summary>
    public SkillBasicData getSkillBasicData(String skillid)
    {
        return RoomModel.Instance.getSkillBasicData(gameObject.name, skillid);
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="actionName"></param>
    #region
    public virtual void playLoopAction(string actionName)
    {
        // Nothing plays while an action limit is set. "Run" goes through the move animation with
        // property.mov as its speed; other names loop normally. All play on the model for
        // property.form.
        if (!isActionLimit())
        {
            if (actionName.Equals("Run"))
            {
                animationComponent.playMoveAction(forms[property.form], actionName, property.mov);
            }
            else
            {
                animationComponent.playLoopAction(forms[property.form], actionName);
            }
        }

    }

    public virtual void playCrossFadeLoopAction(string actionName)
    {
        if (!isActionLimit())
        {
            animationComponent.playCrossFadeLoopAction(forms[property.form], actionName);
        }
    }


    /// <summary>
    /// Returns what the animation component reports, or 0 when an action limit blocks playback or
    /// playing throws; the exception is logged, not rethrown.
    /// </summary>
    public virtual float playAction(string actionName)
    {
        try
        {
            if (!isActionLimit())
            {
                return animationComponent.playAction(forms[property.form], actionName);
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError((object)(e.Message + ":" + e.StackTrace));
        }
        return 0f;
    }

    public void playRunAction(string actionName,float speed)
    {
    }

    public virtual void playLoopAction(string actionName, float period)
    {
        if (!isActionLimit())
        {
            // period is divided by 1000 before it is passed on, so 500 becomes 0.5; playAction
            // with a period below does the same.
            animationComponent.playLoopAction(forms[property.form], actionName, period / 1000f);
        }

    }

    public virtual void playAction(string actionName, float period)
    {
        if (!isActionLimit())
        {
            animationComponent.playAction(forms[property.form], actionName, period / 1000f);
        }
    }

    public virtual void stopAction()
    {
        // Stops the current form's animation even while an action limit is set.
        animationComponent.stopAction(forms[property.form]);
    }

    #endregion

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effectName"></param>
    #region
    public GameObject ReleaseEffectInPeriod(string name, string bindPoint, float period)
    {
        // The effect methods all delegate to skillComponent, which init links to this object.
        return skillComponent.ReleaseEffectInPeriod(name, bindPoint, period);
    }
    public GameObject showSkillEffect(string effectName)
    {
        return skillComponent.ReleaseEffect(effectName);
    }

    public GameObject showSkillEffect(string effectName, string bindPoint)
    {
        return skillComponent.ReleaseEffect(effectName, bindPoint);
    }

    public GameObject showSkillEffect(string effectName, GameObject obj)
    {
        return skillComponent.ReleaseEffect(effectName,obj);
    }

    public GameObject showSkillEffectOfWorld(string effectName, string bindPoint)
    {
        return skillComponent.ReleaseEffectOfWorld(effectName,bindPoint);
    }

    public GameObject showSkillEffectAtPoint(string effectName, Vector3 p)
    {
        return skillComponent.ReleaseEffect(effectName, p);
    }

    public GameObject showSkillEffect(string effectName, Vector3 p)
    {
        return skillComponent.ReleaseEffect(effectName, p);
    }

    public GameObject showSkillEffectWithTip(string effectName, Vector3 p, float radius)
    {
        // Picks the friendly tip when this object's camp equals the local player's selected camp,
        // and the enemy tip otherwise; showSkillTip uses the same rule.
        string selfCamp = RoomModel.Instance.getSelfPlayer().selectedCamp;
        if (this.property.camp.Equals(selfCamp))
        {
            return skillComponent.ReleaseEffectWithTip(effectName, p,"SkillFriend",radius);
        }
        else
        {
            return skillComponent.ReleaseEffectWithTip(effectName, p,"SkillEnemy", radius);
        }
    }
    public GameObject showSkillTip(Vector3 p, float radius)
    {
        string selfCamp = RoomModel.Instance.getSelfPlayer().selectedCamp;
        if (this.property.camp.Equals(selfCamp))
        {
            return skillComponent.ReleaseSkillTip("SkillFriend", p, radius);
        }
        else
        {
            return skillComponent.ReleaseSkillTip("SkillEnemy", p, radius);
        }
    }

    public GameObject showSkillEffect(string effectName, Vector3 point, Vector3 forword)
    {
        return skillComponent.ReleaseEffect(effectName, point, forword);
    }

    public GameObject showSkillEffectAtPointDirection(string effectName, Vector3 point, Vector3 forword)
    {
        return skillComponent.ReleaseEffect(effectName, point, forword);

    }

    public void showSkillEffect(string effectName, string bindPoint, Vector3 forword)
    {
        skillComponent.ReleaseEffect(effectName, bindPoint, forword);
    }

    public GameObject showSkillEffectWithPointHeright(string effectName, Vector3 p)
    {
        return skillComponent.ReleaseEffectWithPointHeight(effectName, p);
    }
    public void stopSKillEffect(GameObject effectObj)
    {
        skillComponent.stopEffect(effectObj);
    }

    public void disableEffectObject(GameObject effectObj)
    {
        if(effectObj != null)
			effectObj.SetActive(false);
    }

    public void enableEffectObject(GameObject effectObj)
    {
		if(effectObj != null)
       	 effectObj.SetActive(true);
    }

    public GameObject showCommondSkillEffect(string effectName, string bindPoint)
    {
        return skillComponent.ReleaseCommondSkillEffect(effectName, bindPoint);
    }


    /// <summary>
    /// Parents the buff under a bind point of the model in current_form and zeroes its local offset
    /// and rotation. If the point is not found the parent becomes null, which puts the buff at the
    /// scene root at the world origin. The result is always true.
    /// </summary>
    public bool bindBuff(GameObject buffObj, string point)
    {
        Transform bindPointNode = Utility.findBindPoint(forms[current_form].transform, point);

        buffObj.transform.parent = bindPointNode;
        buffObj.transform.localPosition = Vector3.zero;
        buffObj.transform.localRotation = Quaternion.identity;
        return true;
    }
    #endregion

    /// <summary>
    /// 移动相关
    /// </summary>
    #region
    public Vector3 getPosition()
    {
        return myTransform.position;
    }

    public Vector3 getForword()
    {
        return myTransform.forward;
    }

    /// <summary>
    /// Searches the whole hierarchy under myTransform, not only the active form. A missing point is
    /// logged, and (10000, 10000, 10000) is returned instead of null.
    /// </summary>
    public Vector3 getPointInBody(string bindPoint)
    {
        Transform bindPointNode = Utility.findBindPoint(myTransform, bindPoint);
        if (bindPointNode == null)
        {
            GenexLogger.LogError((object)("Not Found point " + bindPoint));
        }
        else return bindPointNode.position;
        
        return Vector3.one * 10000;
    }

    public void moveObject(float delta)
    {
        // Steps along the current facing; a negative delta steps backwards.
        myTransform.position = myTransform.position + myTransform.forward * delta;
    }

    public void setExtraHeight(float y)
    {
        extraHeight.y = y;
    }

    public void setPosition(Vector3 p)
    {
        myTransform.position = Utility.getNoHeight(p);
    }

    /// <summary>
    /// Moves distance units toward targetP, or away when distance is negative. If targetP equals
    /// the current position, the normalized direction is zero and nothing moves.
    /// </summary>
    public void setOutMove(Vector3 targetP, float distance)
    {
        Vector3 targetForworld = (targetP - myTransform.position).normalized;

        myTransform.position = myTransform.position + targetForworld * distance;
    }
    #endregion



    #region Change Form

    /// <summary>
    /// Swaps the shown model to property.form. In order, it shows the new model and re-reads the
    /// bind points, updates current_form, hands over or removes buffs, then strips and hides the
    /// previous model. It does nothing when the form has not changed.
    /// </summary>
    public virtual void changeForm()
    {
        if (current_form == property.form)
            return;

        // If property.form has no entry, nothing is shown and initPoints is skipped, yet the old
        // model is still hidden further down.
        foreach (int key in forms.Keys)
        {
            if (key == property.form)
            {
                forms[key].SetActive(true);
                initPoints();
            }
        }

        // current_form is updated before the buff step, so anything that reads it then, such as
        // bindBuff, uses the new form.
        int cacheDelKey = current_form;
        current_form = property.form;

        try
        {
            // Buffs with no target component are destroyed when their object still exists; the
            // rest go to BuffScriptManager.move. Errors here are logged, so the old model is still
            // hidden afterwards.
            List<BuffScript> buffs = RoomModel.Instance.getBuffsOfObjects(gameObject.name);
            for (int i = 0; i < buffs.Count; i++)
            {
                if (buffs[i] == null)
                    continue;

                if (buffs[i].targetComponent == null)
                {
                    if (buffs[i].myGameObject == null)
                        continue;

                    Destroy(buffs[i].gameObject);
                }
                else
                {
                    BuffScriptManager.move(buffs[i]);
                }
            }

        }
        catch (Exception ex)
        {
            GenexLogger.LogError((object)(ex.Message + " : " + ex.StackTrace));
        }


        // The keys are copied to a list before the loop; only the previous form is touched: its
        // NcAutoDestruct components are destroyed, then its model is hidden.
        List<int> keys = new List<int>(forms.Keys);
        for (int i = 0; i < keys.Count; i++)
        {
            if (keys[i] == cacheDelKey)
            {
                NcAutoDestruct[] vfxs = forms[keys[i]].GetComponentsInChildren<NcAutoDestruct>();
                for (int j = 0; j < vfxs.Length; j++)
                {
                    Destroy(vfxs[j]);
                }
                forms[keys[i]].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Reports property.form, which can differ from the shown model until changeForm runs.
    /// </summary>
    public int getForm()
    {
        return property.form;
    }

    public virtual bool resgistBufObject(GameObjectComponent component)
    {
        return false;
    }

    public virtual bool UnResgistBufObject(GameObjectComponent component)
    {
        return false;
    }
    #endregion
}
