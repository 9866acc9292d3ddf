/*
 * Drives a summoned unit that walks along waypoints and forwards skill, hit and death events to a
 * Lua-backed SoldierScript. init copies config data, loads its model under Root, registers with
 * the visibility system and creates mainScript with its skills; born later refreshes the property
 * data. move and forcemove fill targetPositons and set moveSpeed, and Update advances the unit
 * each frame toward targetPositons[0]. Normal moves walk the waypoints one by one, while a forced
 * move goes only to the first point and then clears the route; stop zeroes the speed. Update does
 * nothing once property.dead is set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using com.galralor;
using UnityEngine;

/// <summary>
/// 仆从
/// </summary>
[Obfuscation(Exclude = true)]
public class GameEyeObjectComponent : GameObjectComponent
{
    /// <summary>
    /// Created in initScript; most event methods call it without a null check, so init must run
    /// before them.
    /// </summary>
    public SoldierScript mainScript;

    private bool chase;

    /// <summary>
    /// Velocity in world units per second; zero means not moving, which Update uses to skip all
    /// movement.
    /// </summary>
    private Vector3 moveSpeed = Vector3.zero;

    /// <summary>
    /// Waypoints with y set to 0; the first entry is the current target, and Update reads it
    /// whenever moveSpeed is non-zero.
    /// </summary>
    private List<Vector3> targetPositons = new List<Vector3>();

    private Vector3 realDirection = Vector3.zero;

    #region MonoBehaviour

    void Awake()
    {
        myTransform = transform;
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (property.dead == Constant.BOOLEANTRUE)
        {
            return;
        }
        if (moveSpeed != Vector3.zero)
        {
            if (isForceMoving == true)
            {
                // A forced move ignores move limits and alive state. The step is taken only if it
                // ends no farther from the target; otherwise the unit snaps onto the point and the
                // forced move ends. E.g. 0.5 units away at speed 20 with deltaTime 0.1: the 2-unit
                // step would land 1.5 away, so the position snaps to the target.
                Vector3 cur = myTransform.position + moveSpeed * Time.deltaTime;

                float curDistance = Vector3.Distance(myTransform.position, targetPositons[0]);
                float distance = Vector3.Distance(cur, targetPositons[0]);
                if (curDistance >= distance)
                {
                    myTransform.position = cur;
                }
                else
                {
                    myTransform.position = targetPositons[0];
                    moveSpeed = Vector3.zero;
                    targetPositons.Clear();
                    isForceMoving = false;
                }
            }// 强制移动
            else if (!isMoveLimit() && IsAlive)
            {
                // Normal movement runs only when alive and not move-limited; on overshoot the
                // reached waypoint is dropped and moveByPoints aims at the next one or sets speed
                // to zero.
                Vector3 cur = myTransform.position + moveSpeed * Time.deltaTime;
                float curDistance = Vector3.Distance(myTransform.position, targetPositons[0]);
                float distance = Vector3.Distance(cur, targetPositons[0]);
                myTransform.LookAt(targetPositons[0]); //临时改变，暂时认为服务器发过来的朝向全是错误的，以处理现在addForce转了服务器的朝向
                if (curDistance >= distance)
                {
                    myTransform.position = cur;
                }
                else
                {
                    targetPositons.RemoveAt(0);
                    moveByPoints();
                }
            }// 默认移动
        }

        //--每帧移动rootTransform的位置，改变角度中心位置
        if (rootTransform != null)
        {
            // Root follows the terrain height offset plus extraHeight every frame, even while
            // standing still.
            rootTransform.localPosition = Utility.getDeltaHeight(myTransform.position) + extraHeight;
        }       
    }
    #endregion MonoBehaviour

    #region implement of interfaces

    /// <summary>
    /// Copies new data into the existing property objects and resets limit; a missing mainScript is
    /// logged but the call still completes.
    /// </summary>
    public void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        property.copyData(p_property);
        originalProperty.copyData(p_originalProperty);
        if (mainScript == null)
        {
            GenexLogger.LogError("mainScript is null!");
        }
        this.limit = 0;
    }

    public void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        myTransform = transform;
        config = p_config;
        resourceid = config.name;
        property.copyData(p_property);
        originalProperty.copyData(p_originalProperty);
        objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);

        iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

        this.ObjectType = 8192;

        myTransform = transform;
        loadPreferb();
        initPoints();
        initComponent();
        initScript();
    }

    private void loadPreferb()
    {
        rootTransform = myTransform.FindChild("Root");
        // The loaded model is parented under Root with zero local offset and rotation and stored
        // as form 0; a failed load leaves no form.
        GameObject assetsGoj = Game.assetsComponent.cacheComponent.getGameObject(null, config.mains);
        if (assetsGoj != null)
        {
            assetsGoj.name = config.name;
            assetsGoj.transform.parent = rootTransform;
            assetsGoj.transform.localPosition = Vector3.zero;
            assetsGoj.transform.localRotation = Quaternion.identity;

            BoxCollider collider = assetsGoj.GetComponent<BoxCollider>();
            if (collider != null)
            {
                collider.isTrigger = true;	// 修改此贴图的碰撞盒为is trigger=true,否则英雄的Collider无法穿透此贴图
            }

            forms.Add(0, assetsGoj);
            assetsGoj.SetActive(true);

        }
    }

    private void initComponent()
    {
        rootTransform = myTransform.FindChild("Root");
        skillComponent.init(this);
        visibility = VisibilitySystem.AddVisibilitySystem(ObjectType, gameObject);

        BoxCollider collider = this.gameObject.GetComponent<BoxCollider>();
    }

    private void initScript()
    {
        // Script keys are file names without extension; here every skill is added even when its
        // script lookup returns empty.
        string temp = System.IO.Path.GetFileNameWithoutExtension(config.script);
        string script = Game.assetsComponent.getLuaResource(temp);
        mainScript = gameObject.AddComponent<SoldierScript>();
        mainScript.init(script, this);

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

            mainScript.addSkill(sr.name, skillScript, temp);
        }
    }

    public void showText(int demage)
    {
        MenuManager.getMenuManager().showAttackText(myTransform, demage);
    }
    /// <summary>
    /// 显示增加金币信息
    /// </summary>
    /// <param name="goldnum"></param>
    public void showAddGoldText(int goldnum)
    {
    }

    /// <summary>
    /// After the first waypoint the speed is property.mov, not the speed passed to move, and the
    /// unit is turned to face the next point.
    /// </summary>
    private void moveByPoints()
    {
        if (targetPositons.Count > 0)
        {
            moveSpeed = (targetPositons[0] - myTransform.position).normalized * property.mov;
            myTransform.forward = (targetPositons[0] - myTransform.position).normalized;
            mainScript.move();
        }
        else
        {
            moveSpeed = Vector3.zero;
        }
    }

    /// <summary>
    /// Travel time is the distance to targets[0] divided by speed, and moveSpeed is the distance to
    /// the stored first waypoint divided by that time; e.g. 10 units at speed 5 gives 2 seconds, so
    /// a stored distance of 8 would give speed 4.
    /// </summary>
    public override void move(Vector3 p, float speed, List<Point3D> targets)
    {
        if (targets == null || targets.Count == 0)
        {
            return;
        }

        targetPositons.Clear();
        for (int i = 0; i < targets.Count; i++)
        {
            Point3D tempP = targets[i];
            tempP.y = 0;
            targetPositons.Add(tempP.getVector());
        }

        float distanceProxy = Vector3.Distance(myTransform.position, targets[0].getVector());
        float timeProxy = distanceProxy / speed;
        float distance = Vector3.Distance(myTransform.position, targetPositons[0]);
        float _speed = distance / timeProxy;
        moveSpeed = (targetPositons[0] - myTransform.position).normalized * _speed;

        myTransform.LookAt(targetPositons[0]);//临时改变，暂时认为服务器发过来的朝向全是错误的，以处理现在addForce转了服务器的朝向
        mainScript.move();
    }


    /// <summary>
    /// Same waypoint and speed setup as move, but the script is put into its stay state when alive,
    /// and isForceMoving makes Update stop at the first waypoint.
    /// </summary>
    public override void forcemove(Vector3 p, float speed, List<Point3D> targets)
    {
        if (targets == null || targets.Count == 0)
        {
            return;
        }
        targetPositons.Clear();
        for (int i = 0; i < targets.Count; i++)
        {
            Point3D tempP = targets[i];
            tempP.y = 0;
            targetPositons.Add(tempP.getVector());
        }

        float distanceProxy = Vector3.Distance(myTransform.position, targets[0].getVector());
        float timeProxy = distanceProxy / speed;
        float distance = Vector3.Distance(myTransform.position, targetPositons[0]);
        float _speed = distance / timeProxy;
        moveSpeed = (targetPositons[0] - myTransform.position).normalized * _speed;

        if (IsAlive)
        {
            mainScript.stay();
        }
        isForceMoving = true;
    }

    public override void stop(Vector3 p, Vector3 d, float speed)
    {
        // Position is corrected to p only when off by 1 unit or more, so small differences do not
        // snap; speed and forced movement are cleared either way.
        float tempDistance = Vector3.Distance(p, myTransform.position);
        if (tempDistance >= 1)  //阈值
        {
            myTransform.position = p;
        }
        moveSpeed = Vector3.zero;
        isForceMoving = false;
        mainScript.stay();
    }

    public override void stay(Point3D p_direction)
    {
        // The look target is p_direction added to the current position with its y set to 0.
        Vector3 _position = myTransform.position;
        _position.y = 0;
        myTransform.LookAt(_position + p_direction.getVector());
        mainScript.stay();
    }

    public override void stay()
    {
        mainScript.stay();
    }

    public override void die(CommondGameObjectDieResponse response)
    {
        // Death sets dead and zero hp before the script plays death; gold text appears only for
        // entries naming the local player with a positive amount.
        this.property.dead = Constant.BOOLEANTRUE;
        this.property.hp = 0;
        mainScript.die();

        //显示增加金币信息
        if (response.goldadd != null)
        {
            for (int i = 0; i < response.goldadd.Count; i++)
            {
                StringIntEntry goldAdder = response.goldadd[i];
                if (goldAdder.Key.Equals(RoomModel.Instance.getPlayerSelfName()) && goldAdder.Value > 0)
                {
                    this.showGoldText(goldAdder.Value);
                }
            }
        }
    }

    public override void attackHit(List<AttackHitResponse> datas)
    {
        if (datas == null || datas.Count == 0)
        {
            return;
        }
        GameObject t_gameObj = null;
        // Each hit is handled on its own: an unknown skill or a target not found by name is logged
        // and skipped without stopping the rest.
        for (int i = 0; i < datas.Count; i++)
        {
            AttackHitResponse response = datas[i];
            if (mainScript.getSkill(response.skill_id) == null)
            {
                GenexLogger.LogError("The skill with id " + response.skill_id + " not found!");
                continue;
            }
            t_gameObj = GameObject.Find(response.t_name);
            if (t_gameObj != null)
            {
                mainScript.getSkill(response.skill_id).hit(t_gameObj, response);
            }
            else
            {
                GenexLogger.LogError("The TargetObj not found!");
            }

        }

    }
    public override void preCastSkill(CommondCastSkillPreResponse response)
    {
        string skill_id = response.skillid;
        string t_name = response.tname;
        float cd = response.cd;

        // Only the skill id is checked here, so an empty target name still reaches the skill's
        // attack.
        if (string.IsNullOrEmpty(skill_id))
        {
            GenexLogger.LogError("The skill id is null or empty");
            return;
        }

        if (mainScript.getSkill(skill_id) == null)
        {
            GenexLogger.LogError("The Skill with id: " + skill_id + " not found!");
            return;
        }
        mainScript.getSkill(skill_id).attack(response);
    }
    public override void destroyGameObj()
    {
        base.destroyGameObj();
    }
    #endregion implement of interfaces

}
