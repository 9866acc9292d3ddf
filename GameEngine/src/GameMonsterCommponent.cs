/*
 * Mirrors a server-controlled monster on the client. init loads the model and components and
 * attaches a Lua-backed MonsterScript with its skills. The command methods turn server messages
 * into local state: move and forcemove fill targetPositons and set moveSpeed, and Update then
 * steps the transform toward the first waypoint each frame, either along a path or as a forced
 * slide. Each path that clears targetPositons also zeroes moveSpeed, so a nonzero speed means at
 * least one waypoint is waiting. mainScript is created in init, so init must run before any other
 * command.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Reflection;  

[Obfuscation(Exclude = true)]
public class GameMonsterCommponent : GameObjectComponent
{

	/// <summary>
	/// Lua-backed behaviour created in initScripts. It receives the move, stay, die and revive
	/// state changes, and skills are looked up through it by id.
	/// </summary>
	private MonsterScript mainScript;
	
	/// <summary>
	/// A velocity vector, not a scalar: the direction toward targetPositons[0] times the speed
	/// computed in move, forcemove or moveByPoints. Zero means idle, and Update then skips all
	/// movement.
	/// </summary>
	private Vector3 moveSpeed = Vector3.zero;//unit:m/s
	
	private Vector3 realDirection = Vector3.zero;
	
	/// <summary>
	/// Waypoints on the ground plane, with y set to 0 when the list is filled. Index 0 is the
	/// current target.
	/// </summary>
	private List<Vector3> targetPositons = new List<Vector3>();
	

    private void Awake()
    {
        // Caches the transform so it is available before init and before the first Update.
        this.myTransform = this.transform;
    }

	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
        // Creates the minimap icon lazily on any frame where it is still missing.
        if (miniComponent == null)
        {
            initMiniMapIcon();
        }
		
		if (moveSpeed != Vector3.zero)
		{
            // In a forced slide a step is kept only if it leaves the monster no farther from the
            // target, and the monster keeps facing the slide direction. Example: 0.3 from the
            // target, a 0.5 step lands 0.2 past it, which is still closer, so the step is
            // accepted. The next step would end 0.7 away, so the monster snaps onto the target and
            // the slide ends.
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
                // Path movement runs only while the monster is not movement-limited and is alive.
                // While either check fails, moveSpeed is kept, so movement resumes once both pass.
                if (!isMoveLimit())//Ai Control
                {
                    if (IsAlive)
                    {
                        Vector3 temp = myTransform.position + moveSpeed * Time.deltaTime;
                        float distance1 = Vector3.Distance(myTransform.position, targetPositons[0]);
                        float distance2 = Vector3.Distance(temp, targetPositons[0]);
                        // Turns toward the current waypoint every frame, so facing follows the
                        // path.
                        myTransform.LookAt(targetPositons[0]);
                        if (distance1 >= distance2)
                        {
                            myTransform.position = temp;

                        }
                        else
                        {
                            // Unlike the forced branch there is no snap here. The passed waypoint
                            // is dropped, and moveByPoints redirects from the current position
                            // toward the next one or idles the monster.
                            targetPositons.RemoveAt(0);
                            moveByPoints();
                        }
                    }
                }
            }
		}
		
		// Runs every frame, moving or not, so the model under Root is offset by the height for the
		// current position plus extraHeight.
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

    /// <summary>
    /// Advances to the next waypoint at the mov value RoomModel holds for this object's name, or
    /// idles the monster when the path is used up.
    /// </summary>
    private void moveByPoints()
    {
        if (this.targetPositons.Count > 0)
        {
            // Normalized direction times mov; for example, a target 3 m east with mov 2 gives
            // (2,0,0) m/s.
            this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * RoomModel.Instance.getProperty(gameObject.name).mov;
            this.myTransform.forward = (this.targetPositons[0] - this.myTransform.position).normalized;
            this.mainScript.move();
        }
        else
        {
            this.moveSpeed = Vector3.zero;
            this.mainScript.stay();
        }
    }

    //  Called by Control System[start]
    //**********************************************************************
    public override void initBloodBar()
    {
        // An existing bar is reactivated and renamed after this object. Only when none exists is a
        // red bar created and anchored to the transform.
        if (this.bloodComponent != null)
        {
            this.bloodComponent.gameObject.SetActive(true);
            this.bloodComponent.gameObject.name = this.gameObject.name + "blood";
        }
        else
        {
            this.bloodComponent = MenuManager.getMenuManager().showSoliderRedBlood(this, this.myTransform);
        }
    }

    public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        // A camp change that arrives without a camp is logged but still copied.
        if (p_property.campChanged && p_property.camp == null)
        {
            com.galralor.GenexLogger.LogError(this.gameObject.name + "'camp is null");
        }
        this.property.copyData(p_property);
        this.originalProperty.copyData(p_originalProperty);
        // born depends on init having created mainScript and only logs when it has not.
        if (this.mainScript == null)
        {
            com.galralor.GenexLogger.LogError("mainScript is null!");
        }
        this.initCollider();
        this.limit = 0;
    }

    public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
    {
        this.myTransform = this.transform;
        this.config = p_config;
        this.resourceid = config.name;
        this.property = p_property;
        this.originalProperty = p_originalProperty;
        this.objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);
        this.iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
        this.ObjectType = 8192;
        // loadForm runs before initComponent, which looks up the Root child that Update offsets
        // every frame.
        this.loadForm();//Load model
        this.initPoints();
        this.initComponent();
        this.initScripts();

        // Passes the current horizontal position as the facing direction. The monster therefore
        // turns along the line from the world origin through itself, with no turn at the origin,
        // and starts idle with an empty path.
        stay(new Point3D(this.myTransform.position.x, 0, this.myTransform.position.z));
    }

    private void initComponent()
    {
       
        this.rootTransform = this.myTransform.FindChild("Root");
        this.skillComponent.init(this);//Skill Init!
        this.visibility = VisibilitySystem.AddVisibilitySystem(this.ObjectType, this.gameObject);
    }

    private void initScripts()
    {
        // The Lua resource is found by file name without extension, so a path ending in "x.lua"
        // looks up "x".
        string scriptname = System.IO.Path.GetFileNameWithoutExtension(this.config.script);
        string scriptcontent = Game.assetsComponent.getLuaResource(scriptname);
        this.mainScript = this.gameObject.AddComponent<MonsterScript>();
        this.mainScript.init(scriptcontent, this);
        // Without a skill array the main script stays attached, but no skills are registered.
        if (this.config.skills == null)
        {
            com.galralor.GenexLogger.LogError("No Skill Found!");
            return;
        }
        for (int i = 0; i < this.config.skills.Length; i++)
        {
            SkillResource res = this.config.skills[i];
            scriptname = System.IO.Path.GetFileNameWithoutExtension(res.clientScript);
            scriptcontent = Game.assetsComponent.getLuaResource(scriptname);
            this.mainScript.addSkill(res.name, scriptcontent, scriptname);
        }
    }

    public override void move(Vector3 p, float speed, List<Point3D> p_targets)
    {


        // A server move replaces the path rather than appending to it.
        this.targetPositons.Clear();
        for (int i = 0; i < p_targets.Count; i++)
        {
            Point3D point = p_targets[i];
            point.y = 0;
            this.targetPositons.Add(point.getVector());
        }
        p.y = 0;

        // Rescales speed so the client reaches the first waypoint when the server does. Time is
        // the server distance divided by speed, and client speed is the client distance divided by
        // that time. Example: 4 m at 2 m/s gives 2 s, so a client 5 m away moves at 2.5 m/s.
        float pdistance = Vector3.Distance(p, this.targetPositons[0]);//server distance
        float pduringtime = pdistance / speed;
        

        float ptspeed = Vector3.Distance(this.myTransform.position, this.targetPositons[0]) / pduringtime;

        this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * ptspeed;
        this.myTransform.LookAt(this.targetPositons[0]);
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

        // Duration and speed both use the client's distance, so the slide speed equals speed when
        // both distance measures agree: 6 m at 3 m/s gives 2 s and then 3 m/s.
        float pduringdistance = Vector3.Distance(this.myTransform.position, targets[0].getVector());


        float pduringtime = pduringdistance / speed;
        float ptspeed = Vector3.Distance(this.myTransform.position, this.targetPositons[0]) / pduringtime;
        this.moveSpeed = (this.targetPositons[0] - this.myTransform.position).normalized * ptspeed;
        // The script is put into stay for the slide only when IsAlive holds.
        if (IsAlive)    // Fix Dead show sky-walk motion
        {
            this.mainScript.stay();
        }


        this.isForceMoving = true;
    }

    public override void stop(Vector3 p, Vector3 d, float speed)
    {
        p.y = 0;
        // Snaps to the flattened server position only when it is 0.5 or more away; smaller gaps
        // are left as they are.
        float distance = Vector3.Distance(this.myTransform.position, p);
        if (distance >= 0.5F)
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

        Vector3 directionVec = p_direction.getVector();
        directionVec.y = 0;
        // A zero direction leaves facing unchanged, because looking at its own position gives no
        // direction.
        if (directionVec.magnitude > 0F) {
            myTransform.LookAt(myTransform.position + directionVec);
        }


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

    public override void revive(Vector3 p, Vector3 d)
    {
        this.moveSpeed = Vector3.zero;
        // The position is flattened, and the direction is normalized before its y is zeroed.
        // LookAt uses only the resulting direction. Reactivating afterwards undoes disableObject.
        this.myTransform.position = Utility.getNoHeight(p);
        d.Normalize();
        d.y = 0;
        this.myTransform.LookAt(this.myTransform.position + d);
        this.gameObject.SetActive(true);
        this.mainScript.revive();
    }
    public override void die(CommondGameObjectDieResponse response)
    {
        this.moveSpeed = Vector3.zero;
        // Marks the death locally before the script reacts.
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
        // The object is deactivated two seconds later through disableObject; revive activates it
        // again.
        Invoke("disableObject", 2);
    }

    public void disableObject() {
        this.gameObject.SetActive(false);
    }

    public override void preCastSkill(CommondCastSkillPreResponse response)
    {
        string skillid = response.skillid;
        string tname = response.tname ;
        if (string.IsNullOrEmpty(skillid))
        {
            com.galralor.GenexLogger.LogError("The skill id is null or empty");
            return;
        }
        // An unknown skill id is logged and the cast is dropped.
        if (this.mainScript.getSkill(skillid) == null)
        {
            com.galralor.GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
            return;
        }

        this.mainScript.getSkill(skillid).attack(response);
    }

    public override void attackHit(List<AttackHitResponse> datas)
    {
        if (datas == null || datas.Count == 0)
        {
            return;
        }
        // Each hit is handled on its own. A missing skill, or a t_name that GameObject.Find cannot
        // resolve, is logged and the loop moves on to the next entry.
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
}
