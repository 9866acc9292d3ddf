/*
 * Runs a defence tower and draws a line from its weapon point to the target it has locked. init
 * loads the tower's config, assets, type by camp, child objects and Lua script, and creates a
 * hidden attack line. The server responses for pre-cast, hit and death go to the TowerScript
 * skills. lockTarget sets the target and its bind point. Update then rechecks the lock every 0.2
 * seconds and drops it when either side dies or the target moves out of skill range. init must run
 * before born or lockTarget, because it assigns the properties, script and line objects they use.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using StringBuffer = System.Text.StringBuilder;
using MyDebug = com.galralor.GenexLogger;
using System;
using System.IO;


/*INSERT-AUTO-GENERATED-START*/

[Obfuscation(Exclude = true)]
public class GameDefenseTowerComponent : GameBuildComponent
{
	/// <summary>
	/// Added in initScript. Skill lookups, attacks, hits, stay and die calls all go through this
	/// script.
	/// </summary>
	private TowerScript mainScript;
	private UnityEngine.GameObject attackLineObj;
	private UnityEngine.Transform lineStartTs;
	private UnityEngine.Transform lineEndTs;
	private UnityEngine.LineRenderer lineRenderComponent;
	/// <summary>
	/// Fetched the first time updateLock runs and kept after that. Its range decides how long the
	/// attack line stays drawn.
	/// </summary>
	private SkillBasicData skillbasicData;
	private GameObjectComponent targetComponent;
	/// <summary>
	/// Holds the name of the last skill in config.skills whose Lua loaded. updateLock uses it to
	/// look up skillbasicData.
	/// </summary>
	private string attackSkillid;
	/// <summary>
	/// Countdown in seconds. Each time it falls below zero, Update runs updateLock and resets it,
	/// so the lock is rechecked about five times a second.
	/// </summary>
	private float updateTime = 0.2f;

	public GameDefenseTowerComponent() { }

	private void Awake()
	{
		myTransform = base.transform;
		// Keeps the tower alive across scene loads. Only destroyGameObj removes it.
		UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
	}

	private void Start()
	{
	}

	private void Update()
	{
		// Retries creating the minimap icon every frame until miniComponent is set.
		if (miniComponent == null)
		{
			initMiniMapIcon();
		}
		updateTime -= Time.deltaTime;
		if (updateTime < 0f)
		{
			updateLock();
			updateTime = 0.2f;
		}
	}

	private void OnBecameVisible()
	{
		isInCameraArea = true;
	}

	private void OnBecameInvisible()
	{
		isInCameraArea = false;
	}

	public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
	{
		if (p_property.campChanged && p_property.camp == null)
		{
			MyDebug.LogError(base.gameObject.name + "'camp is null");
		}
		// Copies into the property objects that init assigned, so init must have run first.
		property.copyData(p_property);
		originalProperty.copyData(p_originalProperty);
		initCollider();
		skillComponent.init(this);
		mainScript.stay();
		limit = 0;
	}

	public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
	{
		myTransform = base.transform;
		config = p_config;
		resourceid = config.name;
		property = p_property;
		originalProperty = p_originalProperty;
		objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);
		iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
		// The camp decides whether the tower counts as a home tower or an enemy tower. This type
		// is also passed to the visibility system.
		if (Utility.IsFriendSide(property.camp))
		{
			ObjectType = Constant.TYPE_HomeTower;
		}
		else
		{
			ObjectType = Constant.TYPE_EnemyTower;
		}
		loadForm();
		initPoints();
		initComponent();
		initScript();
		// The line is created only once per object, so calling init again reuses it. It stays
		// hidden until lockTarget shows it.
		if (attackLineObj == null)
		{
			string linePath = "UI/SceneTurret/Turret_Att_Line";
			attackLineObj = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(linePath));
			attackLineObj.transform.parent = myTransform;
			attackLineObj.name = base.gameObject.name + "_attLine";
			// The line always starts at the weapon point, which initPoints is expected to have
			// set.
			lineStartTs = WeaponPoint;
			lineRenderComponent = attackLineObj.GetComponent<LineRenderer>();
			Color startColor = new Color(255f, 0f, 0f);
			Color endColor = new Color(255f, 0f, 0f);
			lineRenderComponent.SetColors(startColor, endColor);
			attackLineObj.SetActive(false);
		}
	}

	private void initComponent()
	{
		rootTransform = myTransform.FindChild("Root");
		rootTransform.position = Utility.getHeightPosition(myTransform.position);
		visibility = VisibilitySystem.AddVisibilitySystem(ObjectType, base.gameObject);
		skillComponent.init(this);
		RoomModel.Instance.getProperty(base.gameObject.name);
	}

	private void initScript()
	{
		// Uses only the bare file name, so for example "Scripts/tower_a.lua" becomes "tower_a".
		string scriptName = Path.GetFileNameWithoutExtension(config.script);
		string scriptContent = Game.assetsComponent.getLuaResource(scriptName);
		mainScript = base.gameObject.AddComponent<TowerScript>();
		mainScript.init(scriptContent, this);
		if (config.skills == null)
		{
			return;
		}
		for (int i = 0; i < config.skills.Length; i++)
		{
			SkillResource skill = config.skills[i];
			// Null skill entries are skipped. Skills whose Lua is missing are logged and never
			// added to mainScript.
			if (skill == null)
			{
				continue;
			}
			scriptName = Path.GetFileNameWithoutExtension(skill.clientScript);
			string skillContent = Game.assetsComponent.getLuaResource(scriptName);
			if (string.IsNullOrEmpty(skillContent))
			{
				MyDebug.LogError("The Lua file : " + skill.clientScript + " not found!");
			}
			else
			{
				mainScript.addSkill(skill.name, skillContent, scriptName);
				attackSkillid = skill.name;
			}
		}
	}

	public override void initBloodBar()
	{
		// Reuses an existing bar by reactivating and renaming it instead of creating a new one.
		if (bloodComponent != null)
		{
			bloodComponent.gameObject.SetActive(true);
			bloodComponent.gameObject.name = base.gameObject.name + "blood";
			return;
		}
		if (Utility.IsFriendSide(property.camp))
		{
			bloodComponent = MenuManager.getMenuManager().showBuildBlueBlood(this, BloodPoint);
		}
		else
		{
			bloodComponent = MenuManager.getMenuManager().showBuildRedBlood(this, BloodPoint);
		}
	}

	public override void preCastSkill(CommondCastSkillPreResponse response)
	{
		// A pre-cast needs both a skill id and a target name, otherwise it is ignored.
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

	public override void attackHit(List<AttackHitResponse> datas)
	{
		if (datas != null)
		{
			GameObject targetObj = null;
			for (int i = 0; i < datas.Count; i++)
			{
				AttackHitResponse data = datas[i];
				if (mainScript.getSkill(data.skill_id) == null)
				{
					MyDebug.LogError("The Skill:" + data.skill_id + " not found!");
					// A missing skill stops the whole batch and the remaining entries are not
					// processed. A missing target only skips that one entry.
					return;
				}
				targetObj = GameObject.Find(data.t_name);
				if (targetObj != null)
				{
					mainScript.getSkill(data.skill_id).hit(targetObj, data);
				}
				else
				{
					MyDebug.LogError("TargetObj not found!");
				}
			}
		}
	}

	public override void die(CommondGameObjectDieResponse response)
	{
		property.dead = Constant.BOOLEANTRUE;
		property.hp = 0f;
		mainScript.die();
		if (response.goldadd != null)
		{
			for (int i = 0; i < response.goldadd.Count; i++)
			{
				StringIntEntry entry = response.goldadd[i];
				// Shows floating gold only for the local player's own entry, and only when the
				// amount is positive.
				if (entry.Key.Equals(RoomModel.Instance.getPlayerSelfName()) && entry.Value > 0)
				{
					showGoldText(entry.Value);
				}
			}
		}
	}

	private void updateLock()
	{
		if (skillbasicData == null)
		{
			skillbasicData = RoomModel.Instance.getSkillBasicData(base.name, attackSkillid);
		}
		if (targetComponent != null && lineEndTs != null)
		{
			if (!IsAlive)
			{
				clearLock();
				return;
			}
			if (!targetComponent.IsAlive)
			{
				clearLock();
				return;
			}
			if (Vector3.Distance(lineStartTs.position, lineEndTs.position) < skillbasicData.range + 1f)
			{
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
	/// Resets the lock state that updateLock checks and hides the line.
	/// </summary>
	private void clearLock()
	{
		lineEndTs = null;
		targetComponent = null;
		attackLineObj.SetActive(false);
	}

	public void lockTarget(GameObject targetObj, string bindpoint)
	{
		if (lineRenderComponent == null)
		{
			MyDebug.LogError("The Line does not exist!");
			clearLock();
			return;
		}
		if (targetObj == null)
		{
			MyDebug.LogError("The targetObj does not exist!");
			clearLock();
			return;
		}
		if (string.IsNullOrEmpty(bindpoint))
		{
			MyDebug.LogError("The bindpoint does not exist!");
			clearLock();
			return;
		}
		// Each failed check clears any earlier lock, so a bad request never leaves a stale line
		// showing.
		targetComponent = targetObj.GetComponent<GameObjectComponent>();
		if (targetComponent == null)
		{
			MyDebug.LogError("The bindpoint does not exist!");
			clearLock();
			return;
		}
		if (!targetComponent.IsAlive)
		{
			MyDebug.LogError("The bindpoint does not exist!");
			clearLock();
			return;
		}
		attackLineObj.SetActive(true);
		lineEndTs = Utility.findBindPoint(targetObj.transform, bindpoint);
		// Sets both endpoints right away, so the line is correct before the next updateLock tick.
		lineRenderComponent.SetPosition(0, lineStartTs.position);
		lineRenderComponent.SetPosition(1, lineEndTs.position);
	}

	public override void destroyGameObj()
	{
		MenuManager.getMenuManager().DeleteObjectBlood(base.gameObject.name);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void minimize()
	{
		// Hides the tower by scaling it to zero. The object stays active and keeps running Update.
		myTransform.localScale = Vector3.zero;
	}
}

/*INSERT-AUTO-GENERATED-END*/
