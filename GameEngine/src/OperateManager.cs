/*
 * Central input hub for the local hero. Awake publishes a static instance. init creates the
 * camera, move, skill and select operates, runs each one's init, and subscribes this manager's
 * handlers to their delegates. Update does nothing until the player's hero is found, and then also
 * creates the red and blue selection markers. After that it ticks every operate each frame, in
 * camera, move, skill, select order. The handlers forward moves and skill requests to the
 * HeroComponent and place a marker under the selected target. init is not called from Awake or
 * Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class OperateManager : MonoBehaviour
{
    public delegate void RequestSkillDelegate(string skillid, string targetName);
    public delegate void StopDelegate(Point3D point, Point3D direction);
    public delegate void MoveDelegate(Point3D point);
    private List<CameraOperate> cameras = new List<CameraOperate>();
    private List<MoveOperate> moves = new List<MoveOperate>();
    private List<SkillOperate> skills = new List<SkillOperate>();
    private List<SelectOperate> selects = new List<SelectOperate>();

    private List<string> skillids = new List<string>();

    public Event EventMove;
    public Event EventStop;
    public Event EventRequestSkill;

    private Camera mainCamera;

    private HeroComponent heroComponent;

    /// <summary>
    /// Counts move commands issued by moveToPoint and moveByDirection.
    /// </summary>
    private int moveCommondCount = 0;

    private float costTime = 0;

    private GameObjectComponent selectedComponent;

    private SelectedComponent redSelectedComponent;

    private SelectedComponent blueSelectedComponent;

    private GameObject MoveOnObj;

    private GameObject MoveOffObj;

    private LocalCameraManager cameraComponent;

    private float restPeriod = 0f;

    private bool isAutoAttack = false;

    private float autoAttackPeriod = 0.5f;

    private float releaxPeriod = 5f;

    /// <summary>
    /// Set in Awake, so getOperateManager returns null until an instance has woken; a later Awake
    /// replaces it.
    /// </summary>
    private static OperateManager manager;

    public static OperateManager getOperateManager()
    {
        return manager;
    }

    void Awake()
    {
        manager = this;

    }

    /// <summary>
    /// Found lazily on first selection; stays null if no FightPanelComponent exists.
    /// </summary>
    FightPanelComponent fightComponent;

    private void initFightView()
    {
        if (fightComponent == null)
            fightComponent = GameObject.FindObjectOfType(typeof(FightPanelComponent)) as FightPanelComponent;
    }

    private void initLocalCameraManager()
    {
        cameraComponent = GameObject.FindObjectOfType(typeof(LocalCameraManager)) as LocalCameraManager;
    }

    /// <summary>
    /// 初始化当前英雄组件
    /// </summary>
    private void initHeroComponent()
    {
        //初始化当前英雄
        GameObject gameObject = GameObject.Find(RoomModel.Instance.getPlayerSelfName());
        // If the hero is not in the scene yet, nothing is set and Update retries next frame.
        if (gameObject != null)
        {
            heroComponent = gameObject.GetComponent<HeroComponent>();

            //初始化英雄箭头
            GameObject SelectedRed = Game.assetsComponent.cacheComponent.getGameObject(null, "SelectEnemy");
            SelectedRed.name = "RedSelected";
            redSelectedComponent = SelectedRed.AddComponent<SelectedComponent>();
            Utility.changeGameObjectLayer(SelectedRed, Constant.SelectLayer);

            GameObject SelectedBlue = Game.assetsComponent.cacheComponent.getGameObject(null, "SelectFriend");
            SelectedBlue.name = "BlueSelected";
            blueSelectedComponent = SelectedBlue.AddComponent<SelectedComponent>();

            Utility.changeGameObjectLayer(SelectedBlue, Constant.SelectLayer);
        }
    }

    // Use this for initialization
    void Start()
    {
        // Cached for moveByDirection, which turns input directions into world space.
        mainCamera = Camera.main;
    }

    /// <summary>
    /// Operates are built in camera, move, skill, select order; each is initialised before its
    /// delegates are subscribed.
    /// </summary>
    public void init()
    {
        initCameraOperate();
        initMoveOperate();
        initSkillOperate();
        initSelectperate();
    }


    // Update is called once per frame
    void Update()
    {

        // Operates are not ticked until the hero exists, since most handlers they invoke call
        // heroComponent.
        if (heroComponent == null)
        {
            initHeroComponent();
        }
        else
        {
            //相机操作
            for (int i = 0; i < cameras.Count; i++)
            {
                cameras[i].update();
            }

            //移动端操作
            for (int i = 0; i < moves.Count; i++)
            {
                moves[i].update();
            }

            //技能操作
            for (int i = 0; i < skills.Count; i++)
            {
                skills[i].update();
            }

            for (int i = 0; i < selects.Count; i++)
            {
                selects[i].update();
            }

        }
    }


    private void initCameraOperate()
    {
        DragOperate drag = new DragOperate();
        drag.init();
        cameras.Add(drag);
        ZoomOperate zoom = new ZoomOperate();
        zoom.init();
        cameras.Add(zoom);
    }

    /// <summary>
    /// 寻找场景中选择武将操作组件，构造操作类
    /// </summary>
    public void initSelectperate()
    {
        ChangeSelectOperate change = new ChangeSelectOperate();
        change.init();
        registSelectDelegate(change);
        selects.Add(change);
        HeroClickSelectOperate clickHero = new HeroClickSelectOperate();
        clickHero.init();
        registSelectDelegate(clickHero);
        selects.Add(clickHero);
        TapSelectOperate tap = new TapSelectOperate();
        tap.init();
        registSelectDelegate(tap);
        selects.Add(tap);
    }

    /// <summary>
    /// Matches the exact runtime type, not subclasses. Returns the first match, or null if none is
    /// registered.
    /// </summary>
    public SkillOperate getSkillOperate(Type type)
    {
        for (int i = 0; i < skills.Count; i++)
        {
            SkillOperate op = skills[i];
            if (op != null && op.GetType() == type)
            {
                return op;
            }
        }
        return null;
    }

    /// <summary>
    /// 寻找场景中技能操作组件，构造操作类
    /// </summary>
    public void initSkillOperate()
    {
        // Five skill operates are created; each is initialised, wired to the skill handlers, then
        // added to the per-frame list.
        TapSKillOperate tapskill = new TapSKillOperate();
        tapskill.init();
        registSkillDelegate(tapskill);
        skills.Add(tapskill);

        AttackSKillOperate attack = new AttackSKillOperate();
        attack.init();
        registSkillDelegate(attack);
        skills.Add(attack);

        DragDirectionSkillOperate dragdir = new DragDirectionSkillOperate();
        dragdir.init();
        registSkillDelegate(dragdir);
        skills.Add(dragdir);

        NoneSKillOperate none = new NoneSKillOperate();
        none.init();
        registSkillDelegate(none);
        skills.Add(none);

        DragAreaOperate draggrea = new DragAreaOperate();
        draggrea.init();
        registSkillDelegate(draggrea);
        skills.Add(draggrea);
    }

    /// <summary>
    /// 寻找场景中移动操作组件，构造操作类
    /// </summary>
    private void initMoveOperate()
    {
        // Three move operates run together: rocker, tap and keyboard.
        RockerMoveOPerate rocker = new RockerMoveOPerate();
        rocker.init();
        registMoveDelegate(rocker);
        moves.Add(rocker);
        TapMoveOPerate clickmove = new TapMoveOPerate();
        clickmove.init();
        registMoveDelegate(clickmove);
        moves.Add(clickmove);
        KeyBoardMoveOPerate keyboard = new KeyBoardMoveOPerate();
        keyboard.init();
        registMoveDelegate(keyboard);
        moves.Add(keyboard);
    }

    #region 注册回调


    private void registSelectDelegate(SelectOperate operate)
    {
        // Every select operate shares the same selection handler, so the last one to select wins.
        operate.DelegateGameObjectSelect += selectObj;
        operate.DelegateCameraFollow += camearaFollow;

    }

    private void registMoveDelegate(MoveOperate operate)
    {
        operate.DelegateMoveStop += moveStop;
        operate.DelegateMoveToPoint += moveToPoint;
        operate.DelegateMoveToDirection += moveByDirection;
        operate.DelegateCameraFollow += camearaFollow;
    }

    private void registSkillDelegate(SkillOperate operate)
    {
        operate.DelegateSkillRequest += skillRequest;
        operate.DelegateSkillRequestObject += skillRequestObject;
        operate.DelegateSkillAreaPoint += skillAreaPoint;
        operate.DelegateSkillRequestPoint += skillRequestPoint;
        operate.DelegateSkillRequestDirection += skillRequestDirection;
        operate.DelgateSkillBeginLongPress += OnSkillLongPressBegin;
        operate.DelegateSkillEndLongPress += OnSkillLongPressEnd;
        operate.DelegateCameraFollow += camearaFollow;
    }
    #endregion

    #region 响应操作
    /// <summary>
    /// <para>激活选中对象，销毁其他选中对象</para>
    /// </summary>
    /// <param name="targetComponent"></param>
    public void selectObj(GameObjectComponent targetComponent)
    {
        // A null target clears both markers and hides the target info on the fight panel.
        if (targetComponent != null)
        {
            // The player's own property is looked up by name to compare camps.
            GameObjectProperty selfProperty = RoomModel.Instance.getProperty(RoomModel.Instance.getPlayerSelfName());
            // Same camp shows the blue marker; any other camp shows the red one. The other marker
            // is hidden, so only one is visible.
            if (selfProperty.camp.Equals(targetComponent.property.camp))
            {
                // The target's radius sizes the marker.
                blueSelectedComponent.setTargetTransform(targetComponent, targetComponent.property.radius);
                redSelectedComponent.setTargetTransform(null, 0);
            }
            else
            {
                redSelectedComponent.setTargetTransform(targetComponent, targetComponent.property.radius);
                blueSelectedComponent.setTargetTransform(null, 0);
            }
            selectedComponent = targetComponent;
            
            // Finds the fight panel on first use so it can show the target's info.
            if (fightComponent == null)
                initFightView();
            if (fightComponent != null)
                fightComponent.showOtherInfo(targetComponent.name);
        }
        else
        {
            redSelectedComponent.setTargetTransform(null, 0);
            blueSelectedComponent.setTargetTransform(null, 0);
            selectedComponent = null;

            if (fightComponent != null)
                fightComponent.disableOtherInfo();
        }
    }

    public GameObjectComponent getSelectObject()
    {
        return selectedComponent;
    }

    /// <summary>
    /// Called by SelectedComponent when its target dies or becomes invisible. Hides both markers
    /// and clears the selection, the same as selectObj(null).
    /// </summary>
    public void cancelSelectObect()
    {
        redSelectedComponent.setTargetTransform(null, 0);
        blueSelectedComponent.setTargetTransform(null, 0);
        selectedComponent = null;

        if (fightComponent != null)
            fightComponent.disableOtherInfo();
    }

    private bool moveToPoint(Vector3 p_point)
    {
        moveCommondCount++;

        // Flattens the target to height 0 before the request; returns the hero's own result.
        p_point.y = 0;
        return heroComponent.requestMoveToPoint(p_point);
    }

    private void moveByDirection(Vector3 p_point)
    {
        // The input is treated as camera-relative: normalized, rotated into world space, then
        // flattened without renormalising. With the camera pitched 45° down, input (0,0,1) becomes
        // about (0,-0.707,0.707), then (0,0,0.707).
        Vector3 targetVec = mainCamera.transform.TransformDirection(p_point.normalized);
        targetVec.y = 0;
        moveCommondCount++;
        heroComponent.requestMove(targetVec);
    }

    private void moveStop()
    {
        heroComponent.requestStop();
    }

    private void skillRequest(string skillid)
    {
        heroComponent.requestSkill(skillid);
    }

    private void skillRequestObject(string skillid, GameObject targetObj)
    {
        heroComponent.requestSkillObject(skillid, targetObj);
    }

    private void skillRequestPoint(string skillid, Vector3 point)
    {
        heroComponent.requestSkillPoint(skillid, point);
    }

    private void skillAreaPoint(string skillid, Vector3 point)
    {
        // Area skills use the same point request as point skills.
        heroComponent.requestSkillPoint(skillid, point);
    }

    private void skillRequestDirection(string skillid, Vector3 point)
    {
        // Passes the offset from the hero, not a unit vector: hero at (2,0,3) and point (5,0,7)
        // give (3,0,4).
        Vector3 pos = point - heroComponent.transform.position;
        heroComponent.requestSkillDirection(skillid, pos);
    }

    private void OnSkillLongPressBegin(string skillid, Transform source)
    {
    }


    private void OnSkillLongPressEnd(string skillid, Transform source)
    {
        // Ending a long press on a skill closes that skill's info window.
        ProxySkillInfoWindow.Close(skillid);
    }

    /// <summary>
    /// 摄像机跟随英雄，未找到相机管理器时先查找
    /// </summary>
    public void camearaFollow()
    {
        // If no camera manager is found yet, this call only looks one up; following starts on the
        // next call.
        if (cameraComponent == null)
        {
            cameraComponent = GameObject.FindObjectOfType(typeof(LocalCameraManager)) as LocalCameraManager;
            return;
        }
        cameraComponent.followHero();
    }
    #endregion
}
