/*
 * Mirrors a server-controlled soldier on the client. init copies properties, picks the home or
 * enemy object type by camp, loads the model and attaches a SoldierScript with its Lua skills.
 * move and forcemove fill a ground-plane waypoint list and a velocity, and Update advances the
 * transform toward the first waypoint each frame until the list runs out or stop, stay or hold
 * clears it. Once the property is marked dead, Update freezes the soldier, and move teleports it
 * when the server position has drifted too far. Skill messages are routed to skills held by
 * mainScript.
 */
using System.Collections.Generic;
using UnityEngine;
using System;  
using System.Reflection;

[Obfuscation(Exclude = true)]
public class GameSoliderComponent : GameObjectComponent
{
	/// <summary>
	/// Created by initScript; every state change and skill lookup goes through it, so init must run
	/// before any command.
	/// </summary>
	public SoldierScript mainScript;
	
	/// <summary>
	/// Velocity in m/s toward targetPositons[0]; zero means idle.
	/// </summary>
	private Vector3 moveSpeed = Vector3.zero;//unit:m/s
	
	private Vector3 realDirection = Vector3.zero;
	
	/// <summary>
	/// Ground-plane waypoints with y set to 0 when filled; index 0 is the current target.
	/// </summary>
	private List<Vector3> targetPositons = new List<Vector3>();
	
	private bool chase;
	

    private void Awake()
    {
        this.myTransform = this.transform;
    }
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
        if (miniComponent == null)
        {
            initMiniMapIcon();
        }
        // Once dead, nothing below runs: no movement and no Root height update, so the body stays
        // where it fell.
        if (property.dead == Constant.BOOLEANTRUE) {
            return;
        }
		if(moveSpeed != Vector3.zero)
		{

            // A forced step is kept while it does not increase the distance to the target. The
            // first step that would increase it is replaced by a snap onto the target, which ends
            // the slide.
            if (isForceMoving) 
            {
                Vector3 tmp = myTransform.position + moveSpeed * Time.deltaTime;
                float distance1 = Vector3.Distance(myTransform.position, targetPositons[0]);
                float distance2 = Vector3.Distance(tmp, targetPositons[0]);
                if (distance1 >= distance2)
                {
                    myTransform.position = tmp;
                    myTransform.forward = moveSpeed.normalized;
                }
                else
                {
                    myTransform.position = targetPositons[0];
                    moveSpeed = Vector3.zero;
                    targetPositons.Clear();
                    isForceMoving = false;
                }

            }
            else 
            {
                // Path movement needs both no movement limit and IsAlive. Otherwise moveSpeed is
                // kept, so walking resumes later.
                if (!isMoveLimit())//Ai Control
                {
                    if (IsAlive)
                    {
                        Vector3 temp = myTransform.position + moveSpeed * Time.deltaTime;
                        float distance1 = Vector3.Distance(myTransform.position, targetPositons[0]);
                        float distance2 = Vector3.Distance(temp, targetPositons[0]);
                        myTransform.LookAt(targetPositons[0]);
                        if (distance1 >= distance2)
                        {
                            myTransform.position = temp;

                        }
                        else
                        {
                            // The passed waypoint is dropped without snapping, and moveByPoints
                            // aims at the next one from the current spot.
                            targetPositons.RemoveAt(0);
                            moveByPoints();
                        }
                    }
                }
            }
		}

        // FindChild returns null when the model has no child named Root, so the height offset is
        // applied only when Root was found.
        if(rootTransform!=null)
        {
        rootTransform.localPosition = Utility.getDeltaHeight(myTransform.position) + this.extraHeight;
		}
	}
    
	void OnBecameVisible()
	{
        isInCameraArea = true;
	}
	
	private void OnBecameInvisible()
	{
        isInCameraArea = false;
	}



    //  Called by Control System[start]
    //**********************************************************************
    public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        // A camp change that arrives without a camp is logged but still copied.
        if (p_property.campChanged && p_property.camp == null) {
            com.galralor.GenexLogger.LogError(this.gameObject.name + "'camp is null");
        }
        this.property.copyData(p_property);
        this.originalProperty.copyData(p_originalProperty);

        // Re-initializes the collider and skills, clears limit and calls stay, so a respawned
        // soldier starts idle with no path.
        this.initCollider();
        this.skillComponent.init(this);
        this.limit = 0;
        this.stay();
        
    }
    
    public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        this.config = p_config;
        this.resourceid = config.name;
        // Copies into the existing property objects instead of replacing the references.
        this.property.copyData(p_property);
        this.originalProperty.copyData(p_originalProperty);
        this.objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);
        this.iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
        // Camp is read after the copy above and decides the type that initComponent registers with
        // the visibility system.
        if (Utility.IsFriendSide(this.property.camp))
        {
            this.ObjectType = Constant.TYPE_HomeSoldier;
        }
        else
        {
            this.ObjectType = Constant.TYPE_EnemySoldier;
        }

        this.myTransform = this.transform;
        // loadForm runs first so initComponent can look up Root in the loaded model.
        this.loadForm();//Load model
        this.initPoints();
        this.initComponent();
        this.initScript();

    }

    private void initComponent()
    {
        this.rootTransform = this.myTransform.FindChild("Root");
        this.skillComponent.init(this);//Skill Init!
        this.visibility = VisibilitySystem.AddVisibilitySystem(this.ObjectType, this.gameObject);
    }
    public override void initBloodBar()
    {
        // Friendly soldiers get a blue bar and all others a red one, both anchored to the
        // transform. Each call stores a newly requested bar in bloodComponent.
        if (Utility.IsFriendSide(this.property.camp))
        {
            this.bloodComponent = MenuManager.getMenuManager().showSoliderBlueBlood(this, this.myTransform);
        }
        else
        {
            this.bloodComponent = MenuManager.getMenuManager().showSoliderRedBlood(this, this.myTransform);
        }
    }

    private void initScript()
    {
        string scriptname = System.IO.Path.GetFileNameWithoutExtension(this.config.script);
        string scriptcontent = Game.assetsComponent.getLuaResource(scriptname);
        // A missing script is only logged; the SoldierScript is still added and initialized with
        // that content.
        if (string.IsNullOrEmpty(scriptcontent)) {
            com.galralor.GenexLogger.LogError("The lua file not found:" + this.config.script);
        }
        this.mainScript = this.gameObject.AddComponent<SoldierScript>();
        this.mainScript.init(scriptcontent, this);
        if (this.config.skills == null)
        {
            return;
        }
        for (int i = 0; i < this.config.skills.Length; i++)
        {
            SkillResource res = this.config.skills[i];
            // Null entries in the skill array are skipped.
            if (res == null)
            {
                continue;
            }
            scriptname = System.IO.Path.GetFileNameWithoutExtension(res.clientScript);
            scriptcontent = Game.assetsComponent.getLuaResource(scriptname);
            this.mainScript.addSkill(res.name, scriptcontent, scriptname);
        }
    }

    /// <summary>
    /// Moves on at this soldier's own property.mov. When the path is used up it only zeroes speed
    /// and does not call stay.
    /// </summary>
    private void moveByPoints()
    {
        if (this.targetPositons.Count > 0)
        {
            this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * this.property.mov;
            this.myTransform.forward = (this.targetPositons[0] - this.myTransform.position).normalized;
            this.mainScript.move();
        }
        else
        {
            this.moveSpeed = Vector3.zero;
        }
    }

    public override void move(Vector3 p, float speed, List<Point3D> targets)  //This event will be executed earlier then update
    {
        // A missing or empty target list leaves the current movement unchanged.
        if (targets == null || targets.Count == 0)
        {
            return;
        }
        this.targetPositons.Clear();
        for (int i = 0; i < targets.Count; i++)
        {
            Point3D point = targets[i];
            point.y = 0;
            this.targetPositons.Add(point.getVector());
        }

        //server distance test begin
        float serverDistance = Utility.getNoHeightDistance(p, myTransform.position);
        // If the server position is more than 1 m from the client on the flat plane, the drift is
        // logged and the soldier teleports to p before speed is computed. Smaller drift is
        // absorbed by walking.
        if (serverDistance > 1f) {
            com.galralor.GenexLogger.LogError("Soldier Server position:" + p + ",Client Position:" + myTransform.position + "--->:" + serverDistance);
            this.myTransform.position = p;
        }
        //server distance test end
            
        float pduringdistance = Vector3.Distance(this.myTransform.position, targets[0].getVector());
        // Time comes from the client distance, so speed is kept: 6 m at 3 m/s gives 2 s, and 6 m
        // over 2 s is again 3 m/s.
        float pduringtime = pduringdistance / speed;
        
        

        float ptspeed = Vector3.Distance(this.myTransform.position, this.targetPositons[0]) / pduringtime;
   
        this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * ptspeed;
        // Faces the first waypoint immediately; Update keeps re-aiming each frame.
        this.myTransform.LookAt(this.targetPositons[0]);
        
        this.mainScript.move();

    }

    public override void forcemove(Vector3 p, float speed, List<Point3D> targets)
    {
        if (targets == null || targets.Count == 0)
        {
            return;
        }
        this.targetPositons.Clear();
        for (int i = 0; i < targets.Count; i++)
        {
            Point3D point = targets[i];
            point.y = 0;
            this.targetPositons.Add(point.getVector());
        }
        
         float pduringdistance = Vector3.Distance(this.myTransform.position, targets[0].getVector());
        
        
        float pduringtime = pduringdistance / speed;
        float ptspeed = Vector3.Distance(this.myTransform.position, this.targetPositons[0]) / pduringtime;
        this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * ptspeed ;
        if (IsAlive)    // Fix Dead show sky-walk motion
        {
            // During the slide the script is set to stay only when IsAlive holds.
            this.mainScript.stay();
        }
        

        // Set last so that the next Update takes the forced branch.
        this.isForceMoving = true;
    }

    public override void stop(Vector3 p, Vector3 d, float speed) 
    {
        float distance = Vector3.Distance(p, this.myTransform.position);
        // Snaps when off by 1 m or more. Unlike move, this uses the full 3D distance, and p keeps
        // its own y.
        if (distance >= 1f) {//Change Position
            this.myTransform.position = p;
        }
        //Reset Move State!
        this.isForceMoving = false;
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        // Also ends any forced slide, so Update sees a fully idle soldier.
        this.mainScript.stay();
    }

    public override void stay(Point3D p_direction)
    {

        // Faces p_direction measured from the current position flattened to y = 0, then clears the
        // path and speed.
        Vector3 clientPosition = myTransform.position;
        clientPosition.y = 0;
        myTransform.LookAt(clientPosition+p_direction.getVector());
        this.isForceMoving = false;
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }
    public override void stay() {
        this.isForceMoving = false;
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }
    public override void hold()
    {
        this.isForceMoving = false;
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }

    public override void die(CommondGameObjectDieResponse response)
    {
        // The dead flag makes Update skip all movement from the next frame; moveSpeed itself is
        // left as it is.
        this.property.dead = Constant.BOOLEANTRUE;
        this.property.hp = 0;
        this.mainScript.die();

        // Floating gold appears only for entries naming the local player with a positive amount.
        if (response.goldadd != null)
        {
            for (int i = 0; i < response.goldadd.Count; i++)
            {
                StringIntEntry goldAdd = response.goldadd[i];
                if (goldAdd.Key.Equals(RoomModel.Instance.getPlayerSelfName()) && goldAdd.Value > 0)
                {
                    showGoldText(goldAdd.Value);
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
        // Each hit is processed independently. An unknown skill, or a t_name that GameObject.Find
        // cannot resolve, is logged and the loop continues.
        GameObject targetObj = null;
        for (int i = 0; i < datas.Count; i++)
        {
            AttackHitResponse data = datas[i];
            if (this.mainScript.getSkill(data.skill_id) == null)
            {
                com.galralor.GenexLogger.LogError("The skill with id " + data.skill_id + " not found!");
            }
            else
            {


                targetObj = GameObject.Find(data.t_name);

                if (targetObj != null)
                {
                    this.mainScript.getSkill(data.skill_id).hit(targetObj, data);
                }
                else
                {
                    com.galralor.GenexLogger.LogError("The TargetObj not found!");
                }

            }
        }



    }

    public override void preCastSkill(CommondCastSkillPreResponse response)
    {
        string skillid = response.skillid;
        string tname = response.tname;
        float cd = response.cd;
        // An empty skill id or an unknown skill is logged, and the cast is dropped.
        if (string.IsNullOrEmpty(skillid))
        {
            com.galralor.GenexLogger.LogError("The skill id is null or empty");
            return;
        }
        if (this.mainScript.getSkill(skillid) == null)
        {
            com.galralor.GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }

        this.mainScript.getSkill(skillid).attack(response);
    }

    public override void destroyGameObj()
    {
        // Runs base cleanup first, then removes the minimap icon and returns the config.mains
        // assets for this object to the cache.
        base.destroyGameObj();
        if (miniComponent != null)
        {
            Destroy(miniComponent.gameObject);
        }
        Game.assetsComponent.releaseCache(config.mains, gameObject);
    }

    public override void gameFinish(string victoryCamp)
    {
        // Both branches call stay, so winners and losers end the game the same way.
        if (property.camp.Equals(victoryCamp))
        {
            stay(); //victory ,stay  celebrate  skill
        }
        else
        {
            stay(); //defeat , only stay
        }
    }

}
