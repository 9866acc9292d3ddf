/*
 * Mirrors a summoned unit on the client. init sets it up like a soldier, with home or enemy type
 * by camp, a SummonScript and Lua skills. initSummoner then links it to the object that summoned
 * it and starts its summon behaviour. Server move and forcemove set a ground-plane waypoint list
 * and a velocity that Update follows each frame, and reaching the end of a path or of a forced
 * slide returns it to stay. Blood bars come in hero or soldier styles for either side, anchored at
 * BloodPoint, and destroyGameObj removes only the bar.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Obfuscation(Exclude = true)]
public class GameSummonComponent : GameObjectComponent
{
	/// <summary>
	/// Created by initScript, so init must run before initSummoner and before any command.
	/// </summary>
	private SummonScript mainScript;
	
	/// <summary>
	/// Velocity in m/s toward targetPositons[0]; zero means idle.
	/// </summary>
	private Vector3 moveSpeed = Vector3.zero;//unit:m/s

	/// <summary>
	/// Name of the summoning object, resolved through RoomModel in initSummoner. NonSerialized
	/// keeps Unity from serializing this public field.
	/// </summary>
	[NonSerialized]
	public string summoner;

	
	/// <summary>
	/// Ground-plane waypoints with y set to 0 when filled; index 0 is the current target.
	/// </summary>
	private List<Vector3> targetPositons = new List<Vector3>();
	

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
		// There is no minimap setup or dead check here; only the path branch tests IsAlive.
		if(moveSpeed != Vector3.zero)
		{
            
                
                // A forced step is kept while it does not increase the distance to the target,
                // after which the summon snaps onto it.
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
                        // Arriving also puts the script into stay, so the summon idles once a
                        // forced slide ends.
                        stay();//Force move arrive!
                    }

                }
                else 
                {
                    // Path movement needs both no movement limit and IsAlive. Otherwise moveSpeed
                    // is kept, so walking resumes later.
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
                                    // The passed waypoint is dropped without snapping.
                                    // moveByPoints then aims at the next waypoint, or calls stay
                                    // when none are left.
                                    targetPositons.RemoveAt(0);
                                    moveByPoints();
                                }
                        }
                    }
                }
            
		}
		
		// Offsets the model under Root by the height for the current position plus extraHeight,
		// every frame, whether moving or not.
		rootTransform.localPosition = Utility.getDeltaHeight(myTransform.position) + this.extraHeight;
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

        // Re-initializes the collider and skills and clears limit; the current path and speed are
        // left as they are.
        this.initCollider();
        this.skillComponent.init(this);
        this.limit = 0;
    }

    public void initSummoner(string p_summoner)
    {
        // When RoomModel knows the summoner, this summon shares its key and mainScript takes it as
        // owner. Otherwise neither is set, but summon is still called.
        summoner = p_summoner;
        GameObjectComponent component = RoomModel.Instance.getComponent(summoner);
        if(component != null){
			key = component.key;
			mainScript.owner = component;
		}
        mainScript.summon();
    }

    public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        this.myTransform = this.transform;
        this.config = p_config;
        // The resource id comes from config.mains rather than config.name.
        this.resourceid = config.mains;

        // Keeps the passed property objects themselves rather than copying into existing ones.
        this.property = p_property;
        this.originalProperty = p_originalProperty;
        this.objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);
        this.iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

        // Camp decides the type that initComponent registers with the visibility system.
        if (Utility.IsFriendSide(this.property.camp))
        {
            this.ObjectType = Constant.TYPE_HomeSoldier;
        }
        else
        {
            this.ObjectType = Constant.TYPE_EnemySoldier;
        }
        // loadForm runs first so initComponent can look up Root in the loaded model.
        this.loadForm();//Load model
        this.initPoints();
        this.initComponent();
        this.initScript();
        
    }

    public override void initBloodBar()
    {
        // An existing bar is reactivated and renamed after this object. Otherwise a hero-style bar
        // is created at BloodPoint.
        if (this.bloodComponent != null)
        {
            this.bloodComponent.gameObject.SetActive(true);
            this.bloodComponent.gameObject.name = this.gameObject.name + "blood";
        }
        else
        {
            this.bloodComponent = MenuManager.getMenuManager().showHeroSelBlood(this, BloodPoint);
        }
    }
    private void initComponent() {
        this.rootTransform = this.myTransform.FindChild("Root");
        this.skillComponent.init(this);//Skill Init!
        this.visibility = VisibilitySystem.AddVisibilitySystem(this.ObjectType, this.gameObject);
    }
    private void initScript() {
        string scriptname = System.IO.Path.GetFileNameWithoutExtension(this.config.script);
        string scriptcontent = Game.assetsComponent.getLuaResource(scriptname);
        this.mainScript = this.gameObject.AddComponent<SummonScript>();
        this.mainScript.init(scriptcontent, this);
        // Without a skill array the main script stays attached, but no skills are registered.
        if (this.config.skills == null)
        {
            return;
        }
        for (int i = 0; i < this.config.skills.Length; i++)
        {
            SkillResource res = this.config.skills[i];
            // Null entries are skipped.
            if(res == null){
				continue;
			}
            scriptname = System.IO.Path.GetFileNameWithoutExtension(res.clientScript);
            scriptcontent = Game.assetsComponent.getLuaResource(scriptname);
            // A skill whose Lua content is null or empty is logged and not registered.
            if(!string.IsNullOrEmpty(scriptcontent)){
            this.mainScript.addSkill(res.name, scriptcontent, scriptname);
            }
            else{
                com.galralor.GenexLogger.LogError(res.clientScript + " not found!");
            }
        }
    }

    /// <summary>
    /// Moves on at this summon's own property.mov. When the path is used up it zeroes speed and
    /// calls stay.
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
            stay();
        }
    }

    public override void move(Vector3 p, float speed, List<Point3D> targets)  //This event will be executed earlier then update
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


        // Time and speed both come from the client's distance, so speed is kept: 4 m at 2 m/s
        // gives 2 s and then 2 m/s.
        float pduringtime = pduringdistance / speed;
        float ptspeed = Vector3.Distance(this.myTransform.position, this.targetPositons[0]) / pduringtime;
        this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * ptspeed;
        this.myTransform.LookAt(targetPositons[0]);
        // Cancels any forced slide so Update takes the path branch.
        this.isForceMoving = false;
        this.mainScript.move();

    }

    public override void forcemove(Vector3 p, float speed, List<Point3D> targets)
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


        float pduringdistance = Vector3.Distance(this.myTransform.position, targets[0].getVector());


        float pduringtime = pduringdistance / speed;
        float ptspeed = Vector3.Distance(this.myTransform.position, this.targetPositons[0]) / pduringtime;
        this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * ptspeed;

        // During the slide the script is set to stay only when IsAlive holds; arrival in Update
        // calls stay again.
        if (IsAlive)    // Fix Dead show sky-walk motion
        {
            this.mainScript.stay();
        }


        this.isForceMoving = true;
    }

    public override void stop(Vector3 p, Vector3 d, float speed)
    {
        float distance = Vector3.Distance(p, this.myTransform.position);
        // Snaps when off by 1 m or more in 3D; smaller gaps are kept.
        if (distance >= 1f)
        {//Change Position

            this.myTransform.position = p;


        }
        //Reset Move State!
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }

    public override void stay(Point3D p_direction)
    {

        // Faces p_direction measured from the current position flattened to y = 0, then clears the
        // path and speed.
        Vector3 clientPosition = myTransform.position;
        clientPosition.y = 0;
        myTransform.LookAt(clientPosition+p_direction.getVector());
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }
    public override void stay() {
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }
    public override void hold()
    {
        this.targetPositons.Clear();
        this.moveSpeed = Vector3.zero;
        this.mainScript.stay();
    }

    public override void die(CommondGameObjectDieResponse response)
    {
        // Stops movement and marks the death. Unlike the monster, the object is not scheduled for
        // deactivation here.
        this.moveSpeed = Vector3.zero;
        this.property.dead = Constant.BOOLEANTRUE;
        this.property.hp = 0;
        this.mainScript.die();

        // Floating gold appears only for entries naming the local player with a positive amount.
        if (response.goldadd != null) {
            for (int i = 0; i < response.goldadd.Count; i++) {
                StringIntEntry goldAdd = response.goldadd[i];
                if (goldAdd.Key.Equals(RoomModel.Instance.getPlayerSelfName()) && goldAdd.Value > 0) {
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
                com.galralor.GenexLogger.LogError(data.skill_id + " not found!");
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
                    com.galralor.GenexLogger.LogError(" targetObj not found!");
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

    public void addHeroBlood()
    {
        // Hero-style bar at BloodPoint: the selection style for the friendly side and the enemy
        // style otherwise. It replaces whatever bloodComponent held.
        if (Utility.IsFriendSide(this.property.camp))
        {
            this.bloodComponent = MenuManager.getMenuManager().showHeroSelBlood(this, this.BloodPoint);   
        }
        else
        {
            this.bloodComponent = MenuManager.getMenuManager().showHeroEnemyBlood(this, this.BloodPoint);
        }
    }

    public void addSoldierBlood()
    {
        // Any exception while creating the soldier-style bar is logged with its stack trace
        // instead of propagating. bloodComponent then keeps its previous value.
        try
        {
            if (Utility.IsFriendSide(this.property.camp))
            {
                this.bloodComponent = MenuManager.getMenuManager().showSoliderBlueBlood(this, BloodPoint);
            }
            else
            {
                this.bloodComponent = MenuManager.getMenuManager().showSoliderRedBlood(this, BloodPoint);
            }
        }
        catch (Exception ex)
        {
            com.galralor.GenexLogger.LogError(ex.Message + ":" + ex.StackTrace);
        }
    }

    public override void destroyGameObj() {

        // Only the blood bar's GameObject is destroyed here.
        if (this.bloodComponent != null) {
            GameObject.Destroy(this.bloodComponent.gameObject);
        }
    }

    public void minimize() {
        // Zero scale hides the summon while it stays active, so Update, its scripts and its
        // movement keep running.
        this.myTransform.localScale = Vector3.zero;
    }

}
