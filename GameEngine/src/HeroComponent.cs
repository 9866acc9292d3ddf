/*
 * Drives the locally controlled hero. Player input (map clicks, directions, skill requests)
 * becomes path-finder routes and move, stop or skill requests sent through RoomRequestHandler, and
 * the hero only moves when the server's move, forcemove or stop callbacks fill targetPositons and
 * moveSpeed. Each frame, Update runs timers, chases an aimed target and redraws a lock line;
 * LateUpdate steps the transform along the waypoints and counts skill cooldowns down. Hero, skill,
 * passive and equipment behaviour is handed to a HeroScript loaded with Lua text. init must run
 * before the other calls, because most methods dereference mainScript, config and m_pathFinder
 * without checks.
 */
using com.galralor;
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// The path finder is fetched with GetComponent in initComponent and used by every move request, so
/// the attribute keeps that component present on the object.
/// </summary>
[RequireComponent(typeof(PathFinderComponent))]
[System.Reflection.Obfuscation(Exclude = true)]
public class HeroComponent : GameObjectComponent
{
    /// <summary>
    /// Added as a component in init. Move, stay, skill, death and form calls all go through it,
    /// mostly without null checks.
    /// </summary>
    private HeroScript mainScript;
    /// <summary>
    /// Stays null when the scene has no object named "CameraFollow"; every caller checks for null
    /// before asking it to follow the hero.
    /// </summary>
    private LocalCameraManager cameraComponent;

    #region move
    /// <summary>
    /// Current velocity; zero means idle. Forced moves use it as given, while normal moves take
    /// only its direction and scale by property.mov each frame.
    /// </summary>
    private Vector3 moveSpeed = Vector3.zero;
    /// <summary>
    /// Remaining waypoints with y set to 0, consumed from index 0. LateUpdate reads index 0
    /// whenever moveSpeed is non-zero, and each place here that clears the list also zeroes
    /// moveSpeed or refills the list first.
    /// </summary>
    private List<Vector3> targetPositons = new List<Vector3>();
    #endregion

    #region aim
    /// <summary>
    /// True while the hero is walking toward currentTarget to cast aimSkillid on arrival;
    /// followObject runs each frame while it is set.
    /// </summary>
    private bool isAimObject;
    private GameObjectComponent currentTarget;

    private bool isAimPoint;

    /// <summary>
    /// Seconds since the chase path was last recomputed; followObject resets it after each refresh.
    /// </summary>
    private float aimPeriod = 0;
    private string aimSkillid;
    #endregion

    //设置下一次的攻击动作
    private string defineAction = null;
    /// <summary>
    /// 当前界面上存在的技能使用后溢出时间
    /// </summary>
    private float definePeriod = 0f;

    //计算人物在没有用户操作的情况下会进入睡眠模式以客户端自动运行
    private float noUserOperatePeriod = 0;

    private PathFinderComponent m_pathFinder;

    //说话
    private float talkperiod = 9f;
    //水面刷波
    private GameWaterComponent waterComponent;
    private float damping = 8.0f;

    private RoomManager roomManager;
    //商店
    private float shopPeriod = 1f;
    private bool canShop = true;

    #region 锁定攻击
    //攻击线有关设置
    private GameObject attackLineObj;
    /// <summary>
    /// lineStartTs is the hero's "BodyPoint" bind point, found once when the line object is
    /// created; lineEndTs is the current target's bind point.
    /// </summary>
    private Transform lineStartTs;
    private Transform lineEndTs;
    private LineRenderer lineRenderComponent;

    private float updateTime = 0.5f;

    /// <summary>
    /// While true, Update calls updateLock every frame; clearLock sets it back to false.
    /// </summary>
    private bool ActiveLine = false;
    private GameObjectComponent targetComponent;

    /// <summary>
    /// Remembers the lock effect spawned on a target and that target's name, so the effect is only
    /// recreated when the nearest registered object changes.
    /// </summary>
    private lockInfo lockEffectInfo = new lockInfo();
    //角色承受着哪些技能buff 的集合
    private List<GameObjectComponent> objComponents = new List<GameObjectComponent>();
    //为角色增加或者去除 技能buff 特效控制
    public override bool resgistBufObject(GameObjectComponent component)
    {
        // The line object is created on first registration, so updateLock can rely on
        // lineRenderComponent afterwards.
        initAttactRenderObj();
        bool isResgit = false;
        // The membership check comes before the null check, so a duplicate returns false without
        // being added again. A null component that is not in the list also returns false.
        if (!objComponents.Contains(component))
        {
            if (component == null)
            {
                return false;
            }
            objComponents.Add(component);
            isResgit = true;
        }

        //开关主控制
        if (objComponents.Count > 0)
        {
            ActiveLine = true;
        }
        else
        {
            ActiveLine = true;
            clearLock();
        }
        // True only when the component was newly added. Because the list is non-empty after any
        // successful add, the lock line is switched on for every registration, including
        // duplicates.
        return isResgit;

    }

    /// <summary>
    /// Returns true only when the component was present and removed. Once the list is empty,
    /// clearLock hides the line, destroys the lock effect and stops per-frame updates.
    /// </summary>
    public override bool UnResgistBufObject(GameObjectComponent component)
    {
        bool isRelease = false;
        if (objComponents.Contains(component))
        {
            com.galralor.GenexLogger.LogError("  release Object --->>>> " + component.name);
            isRelease = objComponents.Remove(component);
        }
        //开关主控制
        if (objComponents.Count > 0)
        {
            ActiveLine = true;
        }
        else
        {
            ActiveLine = false;
            clearLock();
        }
        return isRelease;
    }
    #endregion

    /// <summary>
    /// Caching the transform here lets code that uses myTransform run before init, which assigns it
    /// again.
    /// </summary>
    void Awake()
    {
        myTransform = this.transform;

    }

    // Use this for initialization
    void Start()
    {

    }

    // 摄像机可见(画面中出现)
    void OnBecameVisible()
    {
       com.galralor.GenexLogger.LogError("OnBecameVisible");
        // Unity calls this when a renderer of this object becomes visible to any camera;
        // OnBecameInvisible resets the flag.
        this.isInCameraArea = true;
    }

    void OnBecameInvisible()
    {
       com.galralor.GenexLogger.LogError("OnBecameInvisible");
        this.isInCameraArea = false;
    }
    // Update is called once per frame
    void Update()
    {
        // Idle time in seconds; setting UserOperate to 0 restarts the count.
        noUserOperatePeriod += Time.deltaTime;

        // Animation playback speed follows the current movement stat every frame, so speed buffs
        // show up immediately.
        animationComponent.updateSpeed(property.mov);

        // moveTalk only plays a voice line after this reaches 10 seconds; preCastSkill and
        // moveTalk reset it to 0.
        talkperiod += Time.deltaTime;

        if (isAimObject)
        {
            followObject();
        }
        // A form change from the server is applied here only while the hero is alive; born applies
        // it once on spawn as well.
        if (current_form != property.form && IsAlive)
        {
            changeForm();
        }

        // The minimap icon is created lazily and retried every frame until it exists.
        if (null == miniComponent)
        {
            initMiniMapIcon();
        }

        // Update()中添加
        if (ActiveLine)
        {
            updateLock();
            updateTime = 0f;
            updateTime += Time.deltaTime;
        }

    }

    /// <summary>
    /// Returns true whenever the hero is not alive; otherwise it returns canShop.
    /// </summary>
    public bool isHeroCanShop()
    {
        if (!IsAlive)
        {
            return true;
        }
        return canShop;
    }

    /// <summary>
    /// Setter and getter share noUserOperatePeriod, which Update keeps increasing.
    /// </summary>
    public float UserOperate
    {
        set
        {
            this.noUserOperatePeriod = value;
        }
        get
        {
            return this.noUserOperatePeriod;
        }
    }

    #region 移动

    /// <summary>
    /// Runs after every Update, so a chase started in Update is already reflected in moveSpeed
    /// before the step is taken.
    /// </summary>
    void LateUpdate()
    {
        if (moveSpeed != Vector3.zero)
        {
            // A forced move travels at moveSpeed's full magnitude toward the first waypoint only,
            // ignoring isMoveLimit and property.mov.
            if (isForceMoving)
            {//强制移动
                Vector3 nextPoint = myTransform.position + moveSpeed * Time.deltaTime;
                float preDistance = Vector3.Distance(myTransform.position, targetPositons[0]);
                float nextDistance = Vector3.Distance(nextPoint, targetPositons[0]);
                myTransform.forward = moveSpeed.normalized;
                // A step is taken whenever it does not increase the distance to the waypoint. With
                // the waypoint 0.3 ahead and 0.2 per frame, the hero moves to 0.1 ahead, then to
                // 0.1 past (the distances are equal, so the step is still taken). On the next
                // frame the step would reach 0.3 past, which is larger than 0.1, so the else
                // branch snaps it onto the waypoint.
                if (preDistance >= nextDistance)
                {
                    myTransform.position = Utility.getNoHeight(nextPoint);
                }
                else
                {
                    // Reaching the waypoint ends the forced move completely: the position snaps,
                    // speed and waypoints are cleared, and the flag is dropped.
                    myTransform.position = targetPositons[0];
                    moveSpeed = Vector3.zero;
                    targetPositons.Clear();
                    isForceMoving = false;
                }
            }
            else if (!isMoveLimit())
            {//非强制移动且未限制移动
                // property.mov is read every frame, so speed changes take effect mid-path;
                // moveSpeed only supplies the direction.
                Vector3 nextPoint = myTransform.position + moveSpeed.normalized * property.mov * Time.deltaTime;
                float preDistance = Vector3.Distance(myTransform.position, targetPositons[0]);
                float nextDistance = Vector3.Distance(nextPoint, targetPositons[0]);
                myTransform.forward = moveSpeed.normalized;
                if (preDistance >= nextDistance)
                {
                    myTransform.position = Utility.getNoHeight(nextPoint);
                }
                else
                {
                    // Dropping the reached waypoint lets moveByPoints aim at the next one, or stop
                    // and switch the script to stay when none remain.
                    targetPositons.RemoveAt(0);
                    moveByPoints();
                }
            }

        }
        if (null != rootTransform)
        {
            // The visual root is raised by the ground height at the current position plus
            // extraHeight; resetHeroHeight zeroes the extra part.
            rootTransform.localPosition = Utility.getDeltaHeight(myTransform.position) + extraHeight;
        }
        for (int i = 0; i < property.skillsList.Count; i++)
        {
            // Cooldowns are in milliseconds. The frame time is truncated to whole ms and the
            // result is clamped at 0. For example, a 0.0167 s frame subtracts 16, and a cd of 10
            // becomes 0.
            int cd = property.skillsList[i].cd - (int)(Time.deltaTime * 1000);
            property.skillsList[i].cd = cd < 0 ? 0 : cd;
        }
    }
    #endregion

    private void followObject()
    {
        // The chase ends, and a stop is sent to the server, when the target or skill is gone or
        // RoomModel no longer has properties for the target's name.
        if (currentTarget == null || aimSkillid == null || RoomModel.Instance.getProperty(currentTarget.gameObject.name) == null)
        {
            requestStop();
            currentTarget = null;
            aimSkillid = null;
            isAimObject = false;
            return;
        }
        Vector3 selfPos = myTransform.position;
        selfPos.y = 0;
        Vector3 targetPos = currentTarget.transform.position;
        targetPos.y = 0;

        SkillBasicData sbasic = RoomModel.Instance.getSkillBasicData(this.gameObject.name, aimSkillid);
        // Distance is measured on the ground plane from the hero to the target's edge, by
        // subtracting the target's radius.
        float distance = Vector3.Distance(selfPos, targetPos) - RoomModel.Instance.getProperty(currentTarget.gameObject.name).radius;
        // The cast threshold is range minus 0.2, while isInAttackDistance accepts range plus 0.2,
        // so the request made here passes that check. With range 5 and radius 1, the cast happens
        // at a center distance of 5.8 or less.
        if (distance <= (sbasic.range - 0.2f))
        {
            //如果在攻击范围内会再用一会技能 
            requestSkillObject(aimSkillid, currentTarget.gameObject);
            currentTarget = null;
            aimSkillid = null;
            isAimObject = false;
            return;
        }
        aimPeriod += Time.deltaTime;
        // The path is recomputed at most once per second. The destination stops radius+0.5 short
        // of the target's center: a target 10 away with radius 1 gives a point 8.5 along the line.
        if (aimPeriod >= 1f)
        {//一秒刷新一次路径
            Vector3 offSet = (currentTarget.transform.position - myTransform.position).normalized * (currentTarget.property.radius + 0.5f);
            nativeRequestMove(currentTarget.transform.position - offSet);
            aimPeriod = 0;
        }
    }

    #region Callback
    private void initComponent()
    {
        // Called from init after loadForm and initPoints, because the shadow is parented to
        // rootTransform.
        roomManager = UnityEngine.Object.FindObjectOfType(typeof(RoomManager)) as RoomManager;

        GameObject shadow = Game.assetsComponent.cacheComponent.getGameObject(null, "Shadow");
        if (shadow == null)
        {
            // If the "Shadow" asset is not cached, the "DirectionSelf" asset is used instead; if
            // neither exists, no shadow is attached.
            shadow = Game.assetsComponent.cacheComponent.getGameObject(null, "DirectionSelf");
        }
        if (shadow != null)
        {
            shadow.transform.parent = this.rootTransform;
            shadow.transform.localPosition = Vector3.zero;
            shadow.transform.localScale = new Vector3(1, 1, 1);
            shadow.transform.localRotation = Quaternion.identity;
        }

        skillComponent.init(this);

        m_pathFinder = this.GetComponent<PathFinderComponent>();

        GameObject cameraFollow = GameObject.Find("CameraFollow");
        if (cameraFollow != null)
        {
            cameraComponent = cameraFollow.GetComponentInChildren<LocalCameraManager>();
        }

        // Registers with the visibility system using ObjectType, which init sets before calling
        // this method.
        visibility = VisibilitySystem.AddVisibilitySystem(this.ObjectType, this.gameObject);

    }

    public override void initBloodBar()
    {
        // The blood bar is created only once; later calls return early.
        if (null != bloodComponent)
        {
            return;
        }
        bloodComponent = MenuManager.getMenuManager().showHeroSelBlood(this, BloodPoint);
    }

    /*初始化ui和显示的数据*/
    public override void setCD(string skillid, int cd)
    {
        // An empty or null skill id is ignored. Otherwise the cooldown is stored in RoomModel's
        // SkillStatus, and a local "Skill_Cd_Change" command is dispatched through
        // NativeResponseHandler so its handlers can react.
        if (string.IsNullOrEmpty(skillid))
        {
            return;
        }
        SkillStatus status = RoomModel.Instance.getSkillStatus(skillid);
        status.cd = cd;
        NativeSkillCDChange scd = new NativeSkillCDChange();
        scd.CMD = "Skill_Cd_Change";
        scd.skillid = skillid;
        scd.cd = cd;
        NativeResponseHandler.dealCommond(scd);
    }

    //游戏初始化加载完成 复活
    public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        // The log only fires when the camp is flagged as changed but missing; it does not stop the
        // spawn.
        if (p_property.campChanged && p_property.camp == null)
        {
            GenexLogger.LogError(this.gameObject.name + "'camp is null");
        }
        // Server data is copied into the existing property objects rather than replacing them.
        property.copyData(p_property);
        originalProperty.copyData(p_originalProperty);

        if (this.mainScript == null)
        {
            GenexLogger.LogError("mainScript is null!");
        }

        initCollider();

        if (current_form != property.form)
        {
            changeForm();
        }
        // Clears any movement or action limit carried over from before the spawn.
        limit = 0;
    }

    /// <summary>
    /// Setup order matters. config and the properties come first; the Lua main script is attached
    /// before any skill, passive or equipment is added to it; ObjectType is set before
    /// initComponent registers visibility. The hero ends in the stay state.
    /// </summary>
    public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        myTransform = this.transform;
        config = p_config;
        property = p_property;
        originalProperty = p_originalProperty;

        string luaName = Path.GetFileNameWithoutExtension(config.script);
        string mainString = Game.assetsComponent.getLuaResource(luaName);
        // Adds a new HeroScript each time init runs; every later call in this method depends on
        // it.
        mainScript = this.gameObject.AddComponent<HeroScript>();
        mainScript.init(mainString, this);

        resourceid = config.name;

        objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);
        iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

        ObjectType = Constant.TYPE_HomeSelf;

        loadForm();
        initPoints();

        initComponent();
        #region add skills
        // Null skill entries are skipped. Each Lua resource is looked up by the file name of
        // clientScript without its extension.
        for (int i = 0; i < config.skills.Length; i++)
        {
            SkillResource resource = config.skills[i];
            if (null == resource)
            {
                continue;
            }
            luaName = Path.GetFileNameWithoutExtension(resource.clientScript);
            string mainStr = Game.assetsComponent.getLuaResource(luaName);
            mainScript.addSkill(resource.name, mainStr, luaName);
        }

        // Skills chosen by the player come from RoomModel's self hero, and their ids are used
        // directly as both the Lua resource key and the script name. Without hero data, only a
        // message is logged.
        if (RoomModel.Instance.getSelfHero() != null)
        {
            foreach (string skillId in RoomModel.Instance.getSelfHero().selectedSkills)
            {
                UserSkillInfoConfig skill = Game.assetsComponent.getUserSkillInfoConfig(skillId);
                string mainStr = Game.assetsComponent.getLuaResource(skillId);
                mainScript.addSkill(skillId, mainStr, skillId);
            }
        }
        else
        {
            Log.LogInfo("RoomModel get Hero data is erro,please check data!");
        }

        #endregion

        InitEquipmentScript();

        InitPassiveSkillScript();

        // Clears any waypoints and puts the script in its idle state.
        this.stay();
    }
    #region Init Passive Skill
    public void InitPassiveSkillScript()
    {
        // The passive Lua is added only when clientScript is set and its text is found; otherwise
        // an error is logged and passive skills are still processed.
        HeroPassiveConfig heroPassive = Game.assetsComponent.getPassiveHeroConfig(this.config.passive);

        if (!string.IsNullOrEmpty(heroPassive.clientScript))
        {
            string luaName = Path.GetFileNameWithoutExtension(heroPassive.clientScript);
            string mainStr = Game.assetsComponent.getLuaResource(luaName);
            if (!string.IsNullOrEmpty(mainStr))
            {
                this.mainScript.addPassive(luaName, mainStr);
            }
            else
            {
                GenexLogger.LogError("The Lua string not found " + heroPassive.clientScript);
            }
        }

        // Each passive skill is added only when its Lua text is found.
        if (heroPassive.skills != null && heroPassive.skills.Length > 0)
        {
            for (int i = 0; i < heroPassive.skills.Length; ++i)
            {
                SkillResource skillResource = heroPassive.skills[i];
                string luaName = Path.GetFileNameWithoutExtension(skillResource.clientScript);
                string mainStr = Game.assetsComponent.getLuaResource(luaName);
                if (!string.IsNullOrEmpty(mainStr))
                {
                    SkillBasicData[] basicdatas = Game.assetsComponent.getSkillBasicData(skillResource.basic);
                    mainScript.addSkill(skillResource.name, mainStr, luaName);
                }
                else
                {
                    GenexLogger.LogError(skillResource.clientScript + " passive  not found!");
                }
            }
        }
    }
    #endregion
    public void InitEquipmentScript()
    {
        // A null equipment list leaves the hero with no equipment scripts. Null entries are
        // skipped, and each item goes through addEquipmentScript.
        if (property.equipments == null)
        {
            return;
        }
        for (int i = 0; i < property.equipments.Count; ++i)
        {
            GameObjectProperty.Equipment equipment = property.equipments[i];
            if (equipment != null)
            {
                this.addEquipmentScript(equipment.EqumentId);
            }
        }
    }
    public override void addGold(float gold)
    {
        // Added directly with no clamping, so a negative value lowers the gold.
        property.gold += gold;
    }

    /// <summary>
    /// Used by the chase logic. Unlike requestMoveToPoint it shows no click effect and does not
    /// call cancelAim, so the chase state survives.
    /// </summary>
    private void nativeRequestMove(Vector3 targetPos)
    {
        if (null != cameraComponent)
        {
            cameraComponent.followHero();
        }
        if (isMoveLimit())
        {
            GenexLogger.LogWarning("Role is move limit!");
            return;
        }


        Vector3[] nodes = m_pathFinder.requestPath(myTransform.position, targetPos);
        if (nodes == null || nodes.Length == 0)
        {
           GenexLogger.LogWarning("Cant move to point!");
            return;
        }
        List<Vector3> temp = new List<Vector3>(nodes.Length);
        // The first path node is skipped and consecutive duplicates are dropped: [A,B,B,C] becomes
        // [B,C].
        for (int i = 1; i < nodes.Length; ++i)
        {
            if (temp.Count > 0 && temp[temp.Count - 1] == nodes[i])
            {
                continue;
            }
            temp.Add(nodes[i]);
        }

        //发送移动给服务器
        RoomRequestHandler.requestMoveTargets(this.gameObject.name, myTransform.position, temp.ToArray());
    }
    /*
     * 地图点击表现
     */
    public bool requestMoveToPoint(Vector3 point)
    {
        // Map click. Returns false when movement is limited or no path exists, placing a "MoveOFF"
        // effect at the point in the second case. On success it places a "MoveON" effect 0.1 above
        // the ground and cancels any chase.
        if (null != cameraComponent)
        {
            cameraComponent.followHero();
        }

        if (isMoveLimit())
        {
            GenexLogger.LogWarning("Role is move limit!");
            return false;
        }
        Vector3[] targets = m_pathFinder.requestPath(myTransform.position, point);

        if (targets == null || targets.Length == 0)
        {
            GameObject effect = Game.assetsComponent.cacheComponent.getGameObject(null, "MoveOFF");
            effect.transform.parent = RoomModel.Instance.RoomObjsTransform;
            Utility.changeGameObjectLayer(effect, Constant.EffectLayer);
            Vector3 posEffect = Utility.getHeightPosition(point);
            effect.transform.position = posEffect;
            return false;
        }
        else
        {
            GameObject effect = Game.assetsComponent.cacheComponent.getGameObject(null, "MoveON");
            Utility.changeGameObjectLayer(effect, Constant.EffectLayer);
            effect.transform.position = Utility.getHeightPosition(point) + Vector3.up * 0.1f;
            effect.transform.parent = RoomModel.Instance.RoomObjsTransform;

            cancelAim();
            List<Vector3> temp = new List<Vector3>(targets.Length);
            for (int i = 1; i < targets.Length; ++i)
            {
                if (temp.Count > 0 && temp[temp.Count - 1] == targets[i])
                {
                    continue;
                }
                temp.Add(targets[i]);
            }
            //发送移动给服务器
            RoomRequestHandler.requestMoveTargets(this.gameObject.name, myTransform.position, temp.ToArray());
            return true;
        }
    }

    /// <summary>
    /// Direction input. The vector is flattened and normalized, findTargetPoint turns it into
    /// waypoints by raycasting, and the request is sent. When no points come back, nothing is sent
    /// and any chase is kept.
    /// </summary>
    public override void requestMove(Vector3 direction)
    {
        if (null != cameraComponent)
        {
            cameraComponent.followHero();
        }

        if (isMoveLimit())
        {
            GenexLogger.LogWarning("Role is move limit!");
            return;
        }
        direction.y = 0;
        direction.Normalize();
        RaycastHit wallHit;
        Vector3[] temp = findTargetPoint(direction);

        if (temp == null || temp.Length == 0)
        {
            Debug.LogError("no path found!");
            return;
        }

        cancelAim();
        //发送移动给服务器
        RoomRequestHandler.requestMoveTargets(this.gameObject.name, myTransform.position, temp);
    }



    /// <summary>
    /// Deselection through OperateManager only happens when a chase was active.
    /// </summary>
    private void cancelAim()
    {
        if (isAimObject)
        {
            isAimObject = false;
            OperateManager.getOperateManager().cancelSelectObect();
            currentTarget = null;
        }
        if (isAimPoint)
        {
            isAimPoint = false;
        }
    }

    /// <summary>
    /// Sends the current position and facing; the local stop is applied when the server replies
    /// through stop().
    /// </summary>
    public override void requestStop()
    {
        RoomRequestHandler.requestStop(this.gameObject.name, myTransform.position, this.myTransform.forward);
    }

    /// <summary>
    /// The target point is flattened to y = 0 before the skill script receives it.
    /// </summary>
    public override void requestSkillPoint(string skillid, Vector3 point)
    {
        if (null != cameraComponent)
        {
            cameraComponent.followHero();
        }

        if (string.IsNullOrEmpty(skillid))
        {
            return;
        }

        //没有读出技能配置
        //NPC 可能没有技能
        if (this.mainScript.getSkill(skillid) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }
        point.y = 0;
        this.mainScript.getSkill(skillid).requestPoint(point);
    }

    public override void requestSkillDirection(string skillid, Vector3 direction)
    {
        if (null != cameraComponent)
        {
            cameraComponent.followHero();
        }
        if (string.IsNullOrEmpty(skillid))
        {
            return;
        }
        //没有读出技能配置
        //NPC 可能没有技能
        if (this.mainScript.getSkill(skillid) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }
        this.mainScript.getSkill(skillid).requestDirection(direction);
    }

    /// <summary>
    /// If the target is in range, the skill is requested immediately. If it is out of range but
    /// within the target's vision value, a chase starts and followObject casts on arrival. In all
    /// other cases, including dead or unknown targets, the skill script gets the request directly.
    /// </summary>
    public void requestSkillObject(string skillid, GameObject targetObj)
    {
        if (null != cameraComponent)
        {
            cameraComponent.followHero();
        }
        if (string.IsNullOrEmpty(skillid))
        {
            return;
        }
        //没有读出技能配置
        //NPC 可能没有技能
        if (this.mainScript.getSkill(skillid) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }
        SkillBasicData sbasic = RoomModel.Instance.getSkillBasicData(this.gameObject.name, skillid);
        if (isInAttackDistance(sbasic, targetObj))
        {
            this.mainScript.getSkill(skillid).request(targetObj);
        }
        else
        {
            if (isInViewDistance(targetObj))
            { //移动到视野范围内自动释放技能
                isAimObject = true;
                aimSkillid = skillid;
                // The chase target is looked up by name in RoomModel, not taken from the
                // GameObject.
                currentTarget = RoomModel.Instance.getComponent(targetObj.name);
                Vector3 offSet = (currentTarget.transform.position - myTransform.position).normalized * (currentTarget.property.radius + 0.5f);
                nativeRequestMove(currentTarget.transform.position - offSet);
            }
            else
            {
                this.mainScript.getSkill(skillid).request(targetObj);
            }
        }
    }

    /// <summary>
    /// Only the none-release and direction-release types are handled here; a direction skill fires
    /// along the hero's current facing. Other release types do nothing.
    /// </summary>
    public override void requestSkill(string skillid)
    {
        if (string.IsNullOrEmpty(skillid))
        {
            GenexLogger.LogError("The Skill id is null!");
            return;
        }
        //没有读出技能配置
        //NPC 可能没有技能
        if (this.mainScript.getSkill(skillid) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }
        SkillBasicData sbasic = RoomModel.Instance.getSkillBasicData(this.gameObject.name, skillid);
        if (Constant.SkillNoneRelease.Equals(sbasic.release))
        {
            this.mainScript.getSkill(skillid).request(null);
        }
        else if (Constant.SkillDirectionRelease.Equals(sbasic.release))
        {
            this.mainScript.getSkill(skillid).requestDirection(myTransform.forward);
        }
    }

    /// <summary>
    /// Server notice that a cast begins. It resets the voice timer so no move voice plays for 10
    /// seconds. A common attack plays a random attack voice before the skill lookup. Skills flagged
    /// movBreak zero moveSpeed but keep the waypoints, and direction skills turn the hero toward
    /// response.d on the horizontal plane.
    /// </summary>
    public override void preCastSkill(CommondCastSkillPreResponse response)
    {
        string skillid = response.skillid;
        string targetObjName = response.tname;
        float cd = response.cd;
        if (string.IsNullOrEmpty(skillid))
        {
            GenexLogger.LogWarning("The Skill id not found!");
            return;
        }
        talkperiod = 0;
        //玩家选择了技能播放--普通攻击声音

        SkillResource skillres = getHeroSkillResource(skillid);
        if (null != skillres && skillres.isCommon)
        {
            if (null != config.attackAudios && config.attackAudios.Length > 0)
            {
                // The integer Random.Range excludes its maximum, so the index is always a valid
                // position in attackAudios.
                int index = UnityEngine.Random.Range(0, config.attackAudios.Length);
                string langauge = config.attackAudios[index];
                Game.audioComponent.playHeroSound(key, langauge, AudioScreeningManager.GetVolume(myTransform, false));
            }
        }


        if (this.mainScript.getSkill(skillid) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }

        SkillBasicData sbasic = RoomModel.Instance.getSkillBasicData(this.gameObject.name, skillid);

        if (sbasic.movBreak == Constant.BOOLEANTRUE)
        {
            moveSpeed = Vector3.zero;
        }

        if (Constant.SkillDirectionRelease.Equals(sbasic.release))
        {
            //ChangeDirection
            Vector3 target = myTransform.position + response.d;
            target.y = myTransform.position.y;
            myTransform.LookAt(target);
        }

        // The action set by setNextAttackAction is used for one cast only and then cleared.
        if (!string.IsNullOrEmpty(defineAction))
        {
            response.defineAction = defineAction;
            defineAction = null;
        }

        this.mainScript.getSkill(skillid).attack(response);

    }

    /// <summary>
    /// Forwards the remaining cooldown to the skill script so it can end the cast.
    /// </summary>
    public override void cancelCastSkill(string skillid, float cd)
    {
        if (string.IsNullOrEmpty(skillid))
        {
            GenexLogger.LogError("The Skill id not found!");
            return;
        }
        //没有读出技能配置
        //NPC 可能没有技能
        if (this.mainScript.getSkill(skillid) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }
        this.mainScript.getSkill(skillid).cancel(cd);
    }

    /// <summary>
    /// Applies the server cooldown through setCD after rejecting an empty id.
    /// </summary>
    public override void refreshSkillCD(string skillid, int cd)
    {
        if (string.IsNullOrEmpty(skillid))
        {
            GenexLogger.LogError("The Skill id not found!");
            return;
        }
        setCD(skillid, cd);
    }

    //处理攻击碰撞
    public override void attackHit(List<AttackHitResponse> datas)
    {
        // A null list is ignored. Each hit with an unknown skill is skipped. Targets are found by
        // name with a scene-wide GameObject.Find, and a missing target is logged but does not stop
        // the remaining hits.
        if (datas != null)
        {
            GameObject target = null;
            for (int i = 0; i < datas.Count; ++i)
            {
                AttackHitResponse adata = datas[i];

                //没有读出技能配置
                //NPC 可能没有技能
                if (this.mainScript.getSkill(adata.skill_id) == null)
                {
                    GenexLogger.LogError(adata.skill_id + " not found skip hit method!");
                    continue;
                }

                target = GameObject.Find(adata.t_name);
                if (target != null)
                {
                    this.mainScript.getSkill(adata.skill_id).hit(target, adata);
                }
                else
                {
                    GenexLogger.LogError("The gameobject with name '" + adata.t_name + "' not found!");
                }
            }

        }
    }

    /// <summary>
    /// Server move. The waypoints are replaced, and the local position snaps to the server's p when
    /// they differ by more than 1 unit horizontally. The velocity is sized to reach the first
    /// waypoint in the time the server needs from p. For example, the server is 4 away at speed 2,
    /// taking 2 s, and the client is 5 away, giving 2.5 per second. The normal branch of LateUpdate
    /// keeps only its direction.
    /// </summary>
    public override void move(Vector3 p, float speed, List<Point3D> targets)
    {
        if (targets == null || targets.Count == 0)
        {
            return;
        }
        moveTalk();
        targetPositons.Clear();
        for (int i = 0; i < targets.Count; ++i)
        {
            Point3D point = targets[i];
            point.y = 0;
            targetPositons.Add(point.getVector());
        }
        // Clearing the flag makes LateUpdate use the normal, limit-aware branch.
        isForceMoving = false;

        float heroDistance = Utility.getNoHeightDistance(p, myTransform.position);
        if (heroDistance > 1)
        {//超过1延迟刷新
            GenexLogger.LogError("Server position:" + p + ",Client Position:" + myTransform.position + "--->:" + heroDistance);
            myTransform.position = p;
        }
        float distance = Vector3.Distance(targetPositons[0], p);
        float ptime = distance / speed;

        float moveKeepUpSpeed = Utility.getNoHeightDistance(targetPositons[0], myTransform.position) / ptime;
        moveSpeed = (targetPositons[0] - myTransform.position).normalized * moveKeepUpSpeed;
        this.mainScript.move();
    }

    /// <summary>
    /// Server-imposed move. It uses the same keep-up speed as move, but LateUpdate applies the
    /// magnitude directly and ends the move at the first waypoint. For example, the server is 3
    /// away at speed 6, taking 0.5 s, and the client is 2.5 away, giving 5 per second. Unlike move,
    /// there is no position snap.
    /// </summary>
    public override void forcemove(Vector3 p, float speed, List<Point3D> targets)
    {
        if (targets == null || targets.Count == 0)
        {
            return;
        }

        cancelAim();

        targetPositons.Clear();
        for (int i = 0; i < targets.Count; ++i)
        {
            Point3D point = targets[i];
            point.y = 0;
            targetPositons.Add(point.getVector());
        }
        float distance = Vector3.Distance(targetPositons[0], p);

        float ptime = distance / speed;

        float moveKeepUpSpeed = Utility.getNoHeightDistance(targetPositons[0], myTransform.position) / ptime;
        moveSpeed = (targetPositons[0] - myTransform.position).normalized * moveKeepUpSpeed;

        if (IsAlive)
        {
            this.mainScript.stay();
        }
        isForceMoving = true;
    }

    //根据当前targetpoints 开始移动
    private void moveByPoints()
    {
        // Each new leg runs at the mov value stored in RoomModel for this hero, and the hero faces
        // the next waypoint at once.
        if (targetPositons.Count > 0)
        {
            Vector3 point = myTransform.position;
            point.y = 0;
            moveSpeed = (targetPositons[0] - point).normalized * RoomModel.Instance.getProperty(this.gameObject.name).mov;
            myTransform.forward = (targetPositons[0] - point).normalized;
            this.mainScript.move();
        }
        else
        {
            moveSpeed = Vector3.zero;
            this.mainScript.stay();
        }
    }



    /// <summary>
    /// The position is corrected only when it is more than 1 unit off. The facing changes only if d
    /// is non-zero after normalizing.
    /// </summary>
    public override void stop(Vector3 p, Vector3 d, float speed)
    {
        if (Vector3.Distance(myTransform.position, p) > 1)
        {
            p.y = 0;
            myTransform.position = p;
            d.Normalize();
            if (d != Vector3.zero)
            {
                myTransform.forward = d;
            }
        }
        targetPositons.Clear();
        moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }

    /// <summary>
    /// The facing is flattened before it reaches the script; the waypoints and speed are cleared as
    /// in stay().
    /// </summary>
    public override void stay(Point3D p_direction)
    {
        targetPositons.Clear();
        moveSpeed = Vector3.zero;
        p_direction.y = 0;
        this.mainScript.stay(p_direction);

    }

    public override void stay()
    {
        targetPositons.Clear();
        moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }

    public override void hold()
    {
        targetPositons.Clear();
        moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }

    /// <summary>
    /// Range(0,100) yields 0–99, so values below 50 give a 50% chance of a chat voice. The return
    /// value comes from the script's free().
    /// </summary>
    public override float free()
    {
        if (null != config.chatAudios && config.chatAudios.Length > 0)
        {
            int index = UnityEngine.Random.Range(0, 100);
            if (index < 50)
            {
                int langIndex = UnityEngine.Random.Range(0, config.chatAudios.Length);
                string langauge = config.chatAudios[langIndex];
                Game.audioComponent.playLanguageSound(key, langauge);
            }
        }
        return this.mainScript.free();
    }

    public override void home()
    {
    }

    /// <summary>
    /// Teleports to the given point with no path or server request.
    /// </summary>
    public void goHome(Vector3 targetPos)
    {
        myTransform.position = Utility.getNoHeight(targetPos);
    }

    /// <summary>
    /// The local variable hides the property field, so the RoomModel entry is the one marked dead
    /// with hp 0. The chase and waypoints are cleared before the death voice and script.
    /// </summary>
    public override void die(CommondGameObjectDieResponse response)
    {
        moveSpeed = Vector3.zero;


        GameObjectProperty property = RoomModel.Instance.getProperty(this.gameObject.name);
        property.dead = Constant.BOOLEANTRUE;
        property.hp = 0;
        cancelAim();
        targetPositons.Clear();
        //播放主将死亡声音
        if (null != config.dieAudios && config.dieAudios.Length > 0)
        {
            int index = UnityEngine.Random.Range(0, config.dieAudios.Length);
            string langauge = config.dieAudios[index];
            Game.audioComponent.playHeroSound(key, langauge, AudioScreeningManager.GetVolume(myTransform, false));
        }

        this.mainScript.die();
    }

    public override void gameFinish(string victoryCamp)
    {
        // Either outcome puts the hero in the stay state.
        if (property.camp.Equals(victoryCamp))
        {
            this.stay();
        }
        else
        {
            this.stay();
        }
    }

    public override void heroLevelUp()
    {
        this.mainScript.levelup();
    }

    /// <summary>
    /// Places and orients the hero on revive. moveSpeed is zeroed, so LateUpdate does not move it
    /// until a new move arrives.
    /// </summary>
    public override void revive(Vector3 p, Vector3 d)
    {
        moveSpeed = Vector3.zero;
        myTransform.position = Utility.getNoHeight(p);
        d.y = 0;
        d.Normalize();
        myTransform.forward = d;
        this.mainScript.revive();
    }

    /// <summary>
    /// 设置下一次技能释放时的攻击动作
    /// </summary>
    public void setNextAttackAction(string p_actionid)
    {
        // Consumed by the next preCastSkill.
        this.defineAction = p_actionid;
    }

    private bool isInAttackDistance(SkillBasicData sbasic, GameObject targetObj)
    {
        // False for a null, unknown or dead target. Otherwise it compares the edge distance
        // against range plus 0.2: with range 5 and radius 1, a center distance up to 6.2 counts as
        // in range.
        if (targetObj == null)
        {
            return false;
        }
        GameObjectProperty targetProps = RoomModel.Instance.getProperty(targetObj.name);
        if (null == targetProps)
        {
            return false;
        }
        if (targetProps.dead == Constant.BOOLEANTRUE)
        {
            return false;
        }
        Vector3 selfPos = myTransform.position;
        selfPos.y = 0;
        Vector3 targetPos = targetObj.transform.position;
        targetPos.y = 0;
        double distance = Vector3.Distance(selfPos, targetPos) - targetProps.radius;
        return sbasic.range + 0.2f >= distance;
    }

    //是否在视野范围内
    private bool isInViewDistance(GameObject targetObj)
    {
        // Same distance rule as isInAttackDistance, but compared against the target's own vision
        // value with no tolerance.
        if (targetObj == null)
        {
            return false;
        }
        GameObjectProperty targetProps = RoomModel.Instance.getProperty(targetObj.name);
        if (null == targetProps)
        {
            return false;
        }
        if (targetProps.dead == Constant.BOOLEANTRUE)
        {
            return false;
        }
        Vector3 selfPos = myTransform.position;
        selfPos.y = 0;
        Vector3 targetPos = targetObj.transform.position;
        targetPos.y = 0;
        double distance = Vector3.Distance(selfPos, targetPos) - targetProps.radius;
        return targetProps.vision >= distance;
    }

    /// <summary>
    /// 获取距离最近的敌人
    /// </summary>
    public GameObjectComponent getNearestEnemyAround(string skillid)
    {
        // Scans every GameObjectComponent in the scene. It keeps alive, visible components with
        // all TYPE_ENEMY bits set that the skill can hit, and returns the one with the smallest
        // edge distance not beyond the skill's range. With range 6 and enemies at 4 and 5.5, it
        // returns the one at 4. A later enemy at an equal distance replaces an earlier one.
        PlayerInfoInGame player = RoomModel.Instance.getSelfPlayer();
        if (null == player)
        {
            return null;
        }
        // Skill data is read under the self player's name rather than this object's name.
        SkillBasicData sbasic = RoomModel.Instance.getSkillBasicData(player.name, skillid);
        GameObjectComponent[] temp = (GameObjectComponent[])UnityEngine.Object.FindObjectsOfType(typeof(GameObjectComponent));
        GameObjectComponent target = null;
        float od = sbasic.range;
        float distance = 0;
        foreach (GameObjectComponent component in temp)
        {
            if ((component.ObjectType & Constant.TYPE_ENEMY) != Constant.TYPE_ENEMY)
            {
                continue;
            }
            if (!component.IsAlive)
            {
                continue;
            }
            //不在视野范围内
            if (!component.IsVisible)
            {
                continue;
            }

            //判断是不是技能可以打到的单位
            if (!Utility.isSkillTarget(skillid, component))
            {
                continue;
            }

            distance = Utility.getNoHeightDistance(component.gameObject.transform.position, myTransform.position) - component.property.radius;
            if (distance > od)
            {
                continue;
            }
            od = distance;
            target = component;
        }
        return target;
    }

    /// <summary>
    /// Leaves isAimObject and currentTarget set. With aimSkillid now null, the next followObject
    /// call sends a stop and ends the chase.
    /// </summary>
    public void clearFollow()
    {
        isAimPoint = false;
        aimPeriod = 0;
        aimSkillid = null;
    }

    /// <summary>
    /// Raycasts against the building-collider and wall layers, sorted nearest first. A first wall
    /// hit yields one point 1 unit before the wall. A first building hit yields a point before it
    /// plus a path to the first wall behind it. A single building hit or no hit returns an empty
    /// array, and requestMove then sends nothing.
    /// </summary>
    private Vector3[] findTargetPoint(Vector3 direction)
    {
        int layermask = 1 << Constant.BuildColliderLayer | 1 << Constant.WallLayer;
        List<Vector3> pointList = new List<Vector3>();
        RaycastHit[] hits = Physics.RaycastAll(myTransform.position, direction, float.PositiveInfinity, layermask);
        Array.Sort(hits, (a, b) => a.distance.CompareTo(b.distance));
        if (hits.Length == 1)
        {
            if (hits[0].collider.gameObject.layer == Constant.WallLayer)
            {
                // Steps one unit back toward the hero: with the hero at the origin and a hit at
                // (10,0,0), the point is (9,0,0).
                Vector3 endPoint = hits[0].point - (hits[0].point - myTransform.position).normalized;
                pointList.Add(endPoint);
            }

        }
        else if (hits.Length > 1)
        {
            if (hits[0].collider.gameObject.layer == Constant.WallLayer)
            {
                Vector3 endPoint = hits[0].point - (hits[0].point - myTransform.position).normalized;
                pointList.Add(endPoint);
            }
            else if (hits[0].collider.gameObject.layer == Constant.BuildColliderLayer)
            {
                Vector3 firstPoint = hits[0].point - (hits[0].point - myTransform.position).normalized;
                pointList.Add(firstPoint);
                #region 
                for (int i = 1; i < hits.Length; i++)
                {
                    if (hits[i].collider.gameObject.layer == Constant.WallLayer)
                    {
                        Vector3 endPoint = hits[i].point - (hits[i].point - myTransform.position).normalized;
                        Vector3[] points = m_pathFinder.requestPath(firstPoint, endPoint);
                        if (points == null || points.Length == 0)
                        {
                            Debug.LogError("path is null or length is 0!");
                        }
                        else
                        {
                            // The whole path is appended, including its first node.
                            pointList.AddRange(points);
                        }
                        break;
                    }
                }
                #endregion
            }
            else
            {
                Debug.LogError("ddddd");
            }
        }
        if (pointList.Count == 0)
        {
            Debug.LogError("No Path found!");
        }
        return pointList.ToArray();
    }

    /// <summary>
    /// 重置英雄的高度
    /// </summary>
    public void resetHeroHeight()
    {
        this.extraHeight = Vector3.zero;
    }

    /// <summary>
    /// 是否移动中
    /// </summary>
    public bool isMoving()
    {
        // Reports false while movement is limited, even though moveSpeed is kept, because
        // LateUpdate does not move the hero then.
        if (isMoveLimit())
        {
            return false;
        }
        if (moveSpeed == Vector3.zero)
        {
            return false;
        }
        return true;
    }

    public override void addEquipmentScript(string equipmentId)
    {
        // The base class is updated first; the equipment config is then read from DataCache by id.
        base.addEquipmentScript(equipmentId);

        Debug.LogError("Add Equipment : " + equipmentId);

        EquipmentInfoConfig config = DataCache.GetAsset<EquipmentInfoConfig>(equipmentId);

        if (!string.IsNullOrEmpty(config.clientScript))
        {
            string luaName = Path.GetFileNameWithoutExtension(config.clientScript);
            string mainStr = Game.assetsComponent.getLuaResource(luaName);
            // Both the Lua text and mainScript must exist before the equipment script is added.
            if (!string.IsNullOrEmpty(mainStr) && mainScript)
            {
                this.mainScript.addEquipment(luaName, mainStr);
            }
            else
            {
                GenexLogger.LogError("The Lua string not found " + config.clientScript);
            }
        }

        if (config.skills != null && config.skills.Length > 0)
        {
            for (int i = 0; i < config.skills.Length; ++i)
            {
                SkillResource skillResource = config.skills[i];
                string luaName = Path.GetFileNameWithoutExtension(skillResource.clientScript);
                string mainStr = Game.assetsComponent.getLuaResource(luaName);
                SkillBasicData[] basicdatas = Game.assetsComponent.getSkillBasicData(skillResource.basic);
                // Each skill's basic data is registered on the hero's HeroProperties, and the
                // skill is then added to the script even if its Lua text was not found. If the
                // properties are not HeroProperties, the skill is skipped.
                HeroProperties props = RoomModel.Instance.getProperties(this.gameObject.name) as HeroProperties;
                if (props != null)
                {
                    Debug.LogError("Add Equipment Skill : " + skillResource.name);
                    props.addUserSkillBaseDate(skillResource.name, basicdatas);
                    mainScript.addSkill(skillResource.name, mainStr, luaName);
                }
                else
                {
                    Debug.LogError("properties is null");
                }
                Debug.LogError("==============================" + skillResource.name);
            }
        }
    }

    public override void removeEquipmentScript(string equipmentId)
    {

    }

    /// <summary>
    /// The base form change runs first, then the script is told the new form.
    /// </summary>
    public override void changeForm()
    {
        base.changeForm();
        this.mainScript.changeForm(property.form);
    }

    public void showReadBar(float countdown)
    {
        // The panel is searched for on every call; if none exists, nothing happens.
        FightPanelComponent fight = UnityEngine.Object.FindObjectOfType(typeof(FightPanelComponent)) as FightPanelComponent;
        if (fight != null)
        {
            fight.updateReadProgressBar(countdown);
        }
    }

    /// <summary>
    /// 获取技能资源
    /// </summary>
    /// <returns>The SKill config.</returns>
    /// <param name="p_skillid">P_skillid.</param>
    public SkillResource getHeroSkillResource(string p_skillid)
    {
        // Searches only the hero's configured skills, so selected, passive and equipment skills
        // return null, as does an empty id.
        if (p_skillid == null || string.IsNullOrEmpty(p_skillid))
        {
            Log.LogInfo("getHeroSkillResource skillid is null or empty  .");
            return null;
        }

        for (int i = 0; i < this.config.skills.Length; i++)
        {
            SkillResource item = this.config.skills[i];
            if (item != null && item.name.Equals(p_skillid))
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// 实例化技能特效 预设物
    /// </summary>
    private GameObject initAttactRenderObj()
    {
        // Created once from a Resources prefab, parented to the hero and hidden. The line starts
        // at the hero's "BodyPoint".
        if (null == attackLineObj)
        {
            string effectName = "UI/SceneTurret/Turret_Att_Line";
            attackLineObj = (GameObject)GameObject.Instantiate(Resources.Load(effectName));
            attackLineObj.transform.parent = myTransform;
            attackLineObj.name = this.gameObject.name + "_attLine";
            lineStartTs = Utility.findBindPoint(myTransform, "BodyPoint");
            lineRenderComponent = attackLineObj.GetComponent<LineRenderer>();

            //LineRenderer 开始颜色设置成绿色
            Color startColor = new Color(0f, 255f, 0f);
            //LineRenderer 结束颜色设置成绿色
            Color endColor = new Color(0f, 255f, 0f);
            lineRenderComponent.SetColors(startColor, endColor);
            attackLineObj.SetActive(false);
        }
        return attackLineObj;
    }

    /// <summary>
    /// The nearest registered object is re-chosen every call. When that choice changes (compared by
    /// name), the lock effect is destroyed and respawned on the new object. The line is drawn
    /// between both bind points while both sides are alive; otherwise everything is cleared.
    /// </summary>
    private void updateLock()
    {
        targetComponent = checkTarget();

        if (targetComponent == null)
        {
            clearLock();
            return;
        }
        lineEndTs = Utility.findBindPoint(targetComponent.myTransform, "BodyPoint");

        if (null != lockEffectInfo && null == lockEffectInfo.effectObj)
        {
            lockEffectInfo.effectObj = targetComponent.showSkillEffect("Mina_R_Locked", "BodyPoint");
            lockEffectInfo.parentName = targetComponent.name;
        }
        else if (null != lockEffectInfo && null != lockEffectInfo.effectObj && !targetComponent.name.Equals(lockEffectInfo.parentName))
        {
            GameObject.Destroy(lockEffectInfo.effectObj);
            lockEffectInfo.effectObj = null;

            lockEffectInfo.effectObj = targetComponent.showSkillEffect("Mina_R_Locked", "BodyPoint");
            lockEffectInfo.parentName = targetComponent.name;
        }



        if (targetComponent != null && lineEndTs != null)
        {

            if (targetComponent.IsAlive && this.IsAlive)
            {
                attackLineObj.SetActive(true);
                lineRenderComponent.SetPosition(0, lineStartTs.position);
                lineRenderComponent.SetPosition(1, lineEndTs.position);
            }
            else
            {
                clearLock();
            }
        }
    }

    /// <summary>
    /// Picks the closest non-null registered object by 3D distance, limited to 100 units. With
    /// objects at 30 and 120, the one at 30 is chosen; with only one at 120, null is returned and
    /// the lock is cleared.
    /// </summary>
    private GameObjectComponent checkTarget()
    {
        if (objComponents.Count <= 0)
        {
            GenexLogger.Log("no find draw line object.");
            return null;
        }

        GameObjectComponent select = null;
        float distance = 100;
        for (int i = 0; i < objComponents.Count; i++)
        {
            GameObjectComponent component = objComponents[i];
            if (component == null) { continue; }
            float _distance = Vector3.Distance(component.myTransform.position, this.myTransform.position);
            if (_distance < distance)
            {
                distance = _distance;
                select = component;
            }
        }
        return select;
    }

    /// <summary>
    /// Besides hiding the line and removing the effect, this stops Update from calling updateLock
    /// until a new registration switches ActiveLine back on.
    /// </summary>
    private void clearLock()
    {
        lineEndTs = null;
        targetComponent = null;
        if (null != attackLineObj)
        {
            attackLineObj.SetActive(false);
        }
        lockEffectInfo.parentName = null;
        GameObject.Destroy(lockEffectInfo.effectObj);
        lockEffectInfo.effectObj = null;
        ActiveLine = false;
    }

    /// <summary>
    /// 锁定目标单位--绘制线条
    /// </summary>
    public void lockTarget(GameObject targetObj, string bindpoint)
    {
        // The line must already exist, and it is only created by resgistBufObject, so before any
        // registration this method just clears the lock. The line is set once here; updateLock may
        // overwrite it on later frames while ActiveLine is on.
        if (null == lineRenderComponent)
        {
            GenexLogger.LogError("The Line does not exist!");
            clearLock();
            return;
        }
        if (null == targetObj)
        {
            GenexLogger.LogError("The targetObj does not exist!");
            clearLock();
            return;
        }
        if (string.IsNullOrEmpty(bindpoint))
        {
            GenexLogger.LogError("The bindpoint does not exist!");
            clearLock();
            return;
        }
        targetComponent = targetObj.GetComponent<GameObjectComponent>();
        if (null == targetComponent)
        {
            GenexLogger.LogError("The bindpoint does not exist!");
            clearLock();
            return;
        }
        if (!targetComponent.IsAlive)
        {
            GenexLogger.LogError("The bindpoint does not exist!");
            clearLock();
            return;
        }
        attackLineObj.SetActive(true);
        lineEndTs = Utility.findBindPoint(targetObj.transform, bindpoint);
        lineRenderComponent.SetPosition(0, lineStartTs.position);
        lineRenderComponent.SetPosition(1, lineEndTs.position);
    }
    //英雄移动说话
    private void moveTalk()
    {
        // At most one movement voice per 10 seconds. talkperiod starts at 9, so the first one can
        // play a second after spawn. The timer resets even when no move audios are configured.
        if (talkperiod < 10)
        {
            return;
        }
        if (null != config.moveAudios && config.moveAudios.Length > 0)
        {
            int index = UnityEngine.Random.Range(0, config.moveAudios.Length);
            string langauge = config.moveAudios[index];

            Game.audioComponent.playLanguageSound(key, langauge);
        }
        talkperiod = 0;
    }
    #endregion
}
