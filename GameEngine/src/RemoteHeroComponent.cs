/*
 * Applies movement, skill, death and revive commands, which arrive as positions and response
 * objects, to one hero object, and forwards each command to a HeroScript component. init builds
 * that component from Lua resources and registers the config, selected, equipment and passive
 * skills, so init has to run before the command methods that use mainScript. move and forcemove
 * fill targetPositons and set moveSpeed. LateUpdate then steps the hero toward the first waypoint
 * every frame, and stay, stop, hold and die clear the path. LateUpdate also counts down skill
 * cooldowns in milliseconds.
 */
using com.galralor;
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Obfuscation(Exclude = true)]
public class RemoteHeroComponent : GameObjectComponent
{
	/// <summary>
	/// Velocity of the current movement, where zero means idle. In a forced move LateUpdate uses
	/// its full magnitude, while in a normal move it takes only the direction and the speed comes
	/// from property.mov.
	/// </summary>
	private Vector3 moveSpeed = Vector3.zero;

	/// <summary>
	/// Waypoint queue in which index 0 is the current target. LateUpdate reads index 0 whenever
	/// moveSpeed is nonzero, so it relies on this list holding an entry whenever a velocity is set.
	/// </summary>
	private List<Vector3> targetPositons = new List<Vector3>();

	private HeroScript mainScript;

	/// <summary>
	/// One-shot action id stored by setNextAttackAction, consumed and cleared by the next
	/// preCastSkill.
	/// </summary>
	private string defineAction;

	private void Awake()
	{
		base.myTransform = base.transform;
	}

	private void Start()
	{
	}

	/// <summary>
	/// Keeps the animation speed in step with property.mov, applies a form change only while alive,
	/// and retries creating the minimap icon each frame until it exists.
	/// </summary>
	private void Update()
	{
		animationComponent.updateSpeed(base.property.mov);
		if (current_form != base.property.form && base.IsAlive)
		{
			changeForm();
		}
		if (miniComponent == null)
		{
			initMiniMapIcon();
		}
	}

	private void LateUpdate()
	{
		if (moveSpeed != Vector3.zero)
		{
			// A forced step moves by the full moveSpeed magnitude and only honours the first
			// waypoint: on arrival the whole list is cleared.
			if (isForceMoving)
			{
				Vector3 vector = base.myTransform.position + moveSpeed * Time.deltaTime;
				float num = Vector3.Distance(base.myTransform.position, targetPositons[0]);
				float num2 = Vector3.Distance(vector, targetPositons[0]);
				base.myTransform.forward = moveSpeed.normalized;
				// Arrival means the step would not bring the hero closer. For example, 0.2 from
				// the target with a 0.3 step lands 0.1 past and is accepted. The next step would
				// be 0.4 past, and since 0.4 > 0.1 the hero snaps back onto the target.
				if (num >= num2)
				{
					base.myTransform.position = Utility.getNoHeight(vector);
				}
				else
				{
					base.myTransform.position = targetPositons[0];
					moveSpeed = Vector3.zero;
					targetPositons.Clear();
					isForceMoving = false;
				}
			}
			else if (!isMoveLimit())
			{
				// The magnitude set by move() is ignored here, because only its direction is
				// scaled by property.mov.
				Vector3 vector2 = base.myTransform.position + moveSpeed.normalized * base.property.mov * Time.deltaTime;
				float num3 = Vector3.Distance(base.myTransform.position, targetPositons[0]);
				float num4 = Vector3.Distance(vector2, targetPositons[0]);
				base.myTransform.forward = moveSpeed.normalized;
				if (num3 >= num4)
				{
					base.myTransform.position = Utility.getNoHeight(vector2);
				}
				else
				{
					// After overshooting, the reached waypoint is dropped without snapping the
					// position, and moveByPoints heads to the next waypoint or idles when none are
					// left.
					targetPositons.RemoveAt(0);
					moveByPoints();
				}
			}
		}
		// Runs every frame, even when idle, so the Root child follows the terrain height plus
		// extraHeight.
		base.rootTransform.localPosition = Utility.getDeltaHeight(base.myTransform.position) + extraHeight;
		for (int i = 0; i < base.property.skillsList.Count; i++)
		{
			// Cooldowns are in milliseconds, and the frame time is truncated to whole
			// milliseconds. For example, at deltaTime 0.0167 the step is 16 ms, so a cd of 10
			// becomes -6 and is clamped to 0.
			int num5 = base.property.skillsList[i].cd - (int)(Time.deltaTime * 1000f);
			base.property.skillsList[i].cd = ((num5 >= 0) ? num5 : 0);
		}
	}

	private void OnBecameVisible()
	{
		UnityEngine.Debug.LogError("OnBecameVisible");
		isInCameraArea = true;
	}

	private void OnBecameInvisible()
	{
		UnityEngine.Debug.LogError("OnBecameInvisible");
		isInCameraArea = false;
	}

	/// <summary>
	/// Copies the incoming data into the existing property objects instead of replacing the
	/// references. A missing camp or mainScript is only logged, and setup continues.
	/// </summary>
	public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property)
	{
		if (p_property.campChanged && p_property.camp == null)
		{
			GenexLogger.LogError(base.gameObject.name + "'camp is null");
		}
		base.property.copyData(p_property);
		originalProperty.copyData(p_originalProperty);
		if (mainScript == null)
		{
			GenexLogger.LogError("mainScript is null!");
		}
		initCollider();
		if (current_form != base.property.form)
		{
			changeForm();
		}
		limit = 0;
	}

	public override void initBloodBar()
	{
		// The bar is created only once, with friend or enemy styling chosen by camp.
		if (!(bloodComponent != null))
		{
			if (Utility.IsFriendSide(base.property.camp))
			{
				bloodComponent = MenuManager.getMenuManager().showHeroTeamBlood(this, BloodPoint);
			}
			else
			{
				bloodComponent = MenuManager.getMenuManager().showHeroEnemyBlood(this, BloodPoint);
			}
		}
	}

	/// <summary>
	/// Needs a child named Root. A cached "Shadow" object is preferred, and when none is cached a
	/// side-specific direction marker is used; the result is parented under Root with an identity
	/// local transform.
	/// </summary>
	private void initComponent()
	{
		rootTransform = base.myTransform.FindChild("Root");
		skillComponent.init(this);
		visibility = VisibilitySystem.AddVisibilitySystem(ObjectType, base.gameObject);
		if (Utility.IsFriendSide(base.property.camp))
		{
			GameObject gameObject = Game.assetsComponent.cacheComponent.getGameObject(null, "Shadow");
			if (gameObject == null)
			{
				gameObject = Game.assetsComponent.cacheComponent.getGameObject(null, "DirectionFriend");
			}
			if (gameObject != null)
			{
				gameObject.transform.parent = rootTransform;
				gameObject.transform.localPosition = Vector3.zero;
				gameObject.transform.localScale = Vector3.one;
				gameObject.transform.localRotation = Quaternion.identity;
			}
			return;
		}
		Transform transform = Utility.findBindPoint(base.myTransform, "BloodPoint");
		GameObject gameObject2 = Game.assetsComponent.cacheComponent.getGameObject(null, "Shadow");
		if (gameObject2 == null)
		{
			gameObject2 = Game.assetsComponent.cacheComponent.getGameObject(null, "DirectionEnemy");
		}
		if (gameObject2 != null)
		{
			gameObject2.transform.parent = rootTransform;
			gameObject2.transform.localPosition = Vector3.zero;
			gameObject2.transform.localScale = Vector3.one;
			gameObject2.transform.localRotation = Quaternion.identity;
		}
	}

	/// <summary>
	/// Sets both the current and the full cooldown on the room model's status, and ignores an empty
	/// skill id.
	/// </summary>
	public override void setCD(string skillid, int cd)
	{
		if (string.IsNullOrEmpty(skillid))
		{
			return;
		}
		SkillStatus skillStatus = RoomModel.Instance.getSkillStatus(base.gameObject.name, skillid);
		skillStatus.cd = cd;
		skillStatus.fullcd = cd;
	}

	/// <summary>
	/// Order matters here. property, config and the camp must be set before ObjectType and
	/// initComponent use them, and mainScript must exist before any skill is added. It ends in
	/// stay(), which clears any path.
	/// </summary>
	public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
	{
		base.myTransform = base.transform;
		base.property = p_property;
		base.originalProperty = p_originalProperty;
		config = p_config;
		string luaResource = Game.assetsComponent.getLuaResource(config.script);
		mainScript = base.gameObject.AddComponent<HeroScript>();
		mainScript.init(luaResource, this);
		if (Utility.IsFriendSide(base.property.camp))
		{
			ObjectType = Constant.TYPE_HomeHero;
		}
		else
		{
			ObjectType = Constant.TYPE_EnemyHero;
		}
		resourceid = config.name;
		objectBasics = Game.assetsComponent.getHeroBasicData(config.basic);
		iconTexture = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
		loadForm();
		initPoints();
		initComponent();
		for (int i = 0; i < config.skills.Length; i++)
		{
			SkillResource skillResource = config.skills[i];
			if (skillResource != null)
			{
				// Config skills are looked up by script file name without extension. Selected
				// skills below use their id as the Lua key, the skill name and the script name.
				string text = System.IO.Path.GetFileNameWithoutExtension(skillResource.clientScript);
				string luaResource2 = Game.assetsComponent.getLuaResource(text);
				if (!string.IsNullOrEmpty(luaResource2))
				{
					mainScript.addSkill(skillResource.name, luaResource2, text);
				}
				else
				{
					GenexLogger.LogError(skillResource.clientScript + " not found lua string!");
				}
			}
		}
		// The hero data is looked up by this game object's name, so the object name must match the
		// room model's key.
		HeroGameData hero = RoomModel.Instance.getHero(base.gameObject.name);
		for (int j = 0; j < hero.selectedSkills.Length; j++)
		{
			string text2 = hero.selectedSkills[j];
			string luaResource3 = Game.assetsComponent.getLuaResource(text2);
			if (!string.IsNullOrEmpty(luaResource3))
			{
				mainScript.addSkill(text2, luaResource3, text2);
			}
			else
			{
				GenexLogger.LogError(text2 + " not found lua string!");
			}
		}
		InitEquipmentScript();
		InitPassiveSkillScript();
		stay();
	}

	public void InitPassiveSkillScript()
	{
		HeroPassiveConfig passiveHeroConfig = Game.assetsComponent.getPassiveHeroConfig(config.passive);
		// The passive script is added only when it has a clientScript. Its skills are then
		// registered the same way as ordinary skills.
		if (!string.IsNullOrEmpty(passiveHeroConfig.clientScript))
		{
			string text = System.IO.Path.GetFileNameWithoutExtension(passiveHeroConfig.clientScript);
			string luaResource = Game.assetsComponent.getLuaResource(text);
			if (!string.IsNullOrEmpty(luaResource))
			{
				mainScript.addPassive(text, luaResource);
			}
			else
			{
				GenexLogger.LogError("The Lua string not found " + passiveHeroConfig.clientScript);
			}
		}
		if (passiveHeroConfig.skills != null && passiveHeroConfig.skills.Length > 0)
		{
			for (int i = 0; i < passiveHeroConfig.skills.Length; i++)
			{
				SkillResource skillResource = passiveHeroConfig.skills[i];
				string text2 = System.IO.Path.GetFileNameWithoutExtension(skillResource.clientScript);
				string luaResource2 = Game.assetsComponent.getLuaResource(text2);
				if (!string.IsNullOrEmpty(luaResource2))
				{
					SkillBasicData[] skillBasics = Game.assetsComponent.getSkillBasicData(skillResource.basic);
					mainScript.addSkill(skillResource.name, luaResource2, text2);
				}
				else
				{
					GenexLogger.LogError(skillResource.clientScript + " passive  not found!");
				}
			}
		}
	}

	public void InitEquipmentScript()
	{
		if (base.property.equipments == null)
		{
			return;
		}
		for (int i = 0; i < base.property.equipments.Count; i++)
		{
			GameObjectProperty.Equipment equipment = base.property.equipments[i];
			// Null equipment slots are skipped.
			if (equipment != null)
			{
				addEquipmentScript(equipment.EqumentId);
			}
		}
	}

	public override void preCastSkill(CommondCastSkillPreResponse response)
	{
		string text = response.skillid;
		string tname = response.tname;
		float d = response.cd;
		// An empty id or an unknown skill is logged and the command is dropped.
		if (string.IsNullOrEmpty(text))
		{
			GenexLogger.LogError("The Skill id not found!");
			return;
		}
		if (mainScript.getSkill(text) == null)
		{
			GenexLogger.LogError("The Skill with id: " + text + " not found!");
		}
		else
		{
			SkillBasicData skillBasicData = RoomModel.Instance.getSkillBasicData(base.gameObject.name, text);
			// Skills flagged movBreak stop the current walk, but the waypoint list is kept.
			if (skillBasicData.movBreak == Constant.BOOLEANTRUE)
			{
				moveSpeed = Vector3.zero;
			}
			if (Constant.SkillDirectionRelease.Equals(skillBasicData.release))
			{
				// Faces along the server direction, flattened to the hero's own height so the hero
				// does not tilt.
				Vector3 p_targetPoint = base.myTransform.position + response.d;
				p_targetPoint.y = base.myTransform.position.y;
				base.myTransform.LookAt(p_targetPoint);
			}
			else if (Constant.SkillDirectionRelease.Equals(skillBasicData.release))
			{
				Vector3 p_targetPoint2 = base.myTransform.position + response.d;
				p_targetPoint2.y = base.myTransform.position.y;
				base.myTransform.LookAt(p_targetPoint2);
			}
			// Hands the pending custom action to this cast only, then clears it.
			if (!string.IsNullOrEmpty(defineAction))
			{
				response.defineAction = defineAction;
				defineAction = null;
			}
			mainScript.getSkill(text).attack(response);
		}
	}

	public override void cancelCastSkill(string skillid, float cd)
	{
		if (string.IsNullOrEmpty(skillid))
		{
			GenexLogger.LogError("The Skill id not found!");
		}
		else if (mainScript.getSkill(skillid) == null)
		{
			GenexLogger.LogError("The Skill with id: " + skillid + " not found!");
		}
		else
		{
			mainScript.getSkill(skillid).cancel(cd);
		}
	}

	public override void attackHit(List<AttackHitResponse> datas)
	{
		if (datas == null)
		{
			return;
		}
		GameObject gameObject = null;
		// Each entry is resolved independently by GameObject.Find on the target name. A missing
		// skill or target skips only that entry.
		for (int i = 0; i < datas.Count; i++)
		{
			AttackHitResponse attackHitResponse = datas[i];
			if (mainScript.getSkill(attackHitResponse.skill_id) == null)
			{
				GenexLogger.LogError("The Skill :" + attackHitResponse.skill_id + " not found!");
				continue;
			}
			gameObject = GameObject.Find(attackHitResponse.t_name);
			if (gameObject != null)
			{
				mainScript.getSkill(attackHitResponse.skill_id).hit(gameObject, attackHitResponse);
			}
			else
			{
				GenexLogger.LogError("The gameobject with name '" + attackHitResponse.t_name + "' not found!");
			}
		}
	}

	private void moveByPoints()
	{
		// The heading is computed from the position flattened to y = 0, and the speed comes from
		// property.mov. An empty queue stops the hero and plays the idle state.
		if (targetPositons.Count > 0)
		{
			Vector3 position = base.myTransform.position;
			position.y = 0f;
			moveSpeed = (targetPositons[0] - position).normalized * base.property.mov;
			base.myTransform.forward = (targetPositons[0] - position).normalized;
			mainScript.move();
		}
		else
		{
			moveSpeed = Vector3.zero;
			mainScript.stay();
		}
	}

	public override void move(Vector3 p, float speed, List<Point3D> targets)
	{
		if (targets == null || targets.Count == 0)
		{
			return;
		}
		targetPositons.Clear();
		for (int i = 0; i < targets.Count; i++)
		{
			Point3D point3D = targets[i];
			targetPositons.Add(point3D.getVector());
		}
		isForceMoving = false;
		// Teleports to the given position when the hero has drifted more than 1 unit horizontally.
		float noHeightDistance = Utility.getNoHeightDistance(p, base.myTransform.position);
		if (noHeightDistance > 1f)
		{
			base.myTransform.position = p;
		}
		// Derives the speed that reaches the first waypoint at the same time as the given position
		// would. For example, with the target 10 from p at speed 5 the travel time is 2 s; if the
		// hero is 9 away, the magnitude is 4.5 per second.
		float num = Vector3.Distance(targetPositons[0], p);
		float num2 = num / speed;
		float num3 = Utility.getNoHeightDistance(targetPositons[0], base.myTransform.position) / num2;
		moveSpeed = (targetPositons[0] - base.myTransform.position).normalized * num3;
		mainScript.move();
	}

	/// <summary>
	/// Uses the same timing formula as move but never teleports. The magnitude drives the forced
	/// branch of LateUpdate directly, and a living hero plays the idle state instead of walking.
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
			Point3D point3D = targets[i];
			targetPositons.Add(point3D.getVector());
		}
		float num = Vector3.Distance(targetPositons[0], p);
		float num2 = num / speed;
		float num3 = Utility.getNoHeightDistance(targetPositons[0], base.myTransform.position) / num2;
		moveSpeed = (targetPositons[0] - base.myTransform.position).normalized * num3;
		if (base.IsAlive)
		{
			mainScript.stay();
		}
		isForceMoving = true;
	}

	public override void stop(Vector3 p, Vector3 d, float speed)
	{
		targetPositons.Clear();
		moveSpeed = Vector3.zero;
		// Unlike move, the snap threshold here uses full 3D distance.
		if (Vector3.Distance(p, base.myTransform.position) > 1f)
		{
			base.myTransform.position = p;
		}
		mainScript.stay();
	}

	public override void stay(Point3D p_direction)
	{
		targetPositons.Clear();
		moveSpeed = Vector3.zero;
		// The direction is flattened to the ground plane before the script turns the hero.
		p_direction.y = 0f;
		mainScript.stay(p_direction);
	}

	public override void stay()
	{
		targetPositons.Clear();
		moveSpeed = Vector3.zero;
		mainScript.stay();
	}

	public override void hold()
	{
		targetPositons.Clear();
		moveSpeed = Vector3.zero;
		mainScript.stay();
	}

	public override void die(CommondGameObjectDieResponse response)
	{
		moveSpeed = Vector3.zero;
		targetPositons.Clear();
		// Marks the hero dead and zeroes hp before the script plays death. Gold text appears only
		// for the local player's positive entry.
		base.property.dead = Constant.BOOLEANTRUE;
		base.property.hp = 0f;
		mainScript.die();
		if (response.goldadd != null)
		{
			for (int i = 0; i < response.goldadd.Count; i++)
			{
				StringIntEntry stringIntEntry = response.goldadd[i];
				if (stringIntEntry.Key.Equals(RoomModel.Instance.getPlayerSelfName()) && stringIntEntry.Value > 0)
				{
					showGoldText(stringIntEntry.Value);
				}
			}
		}
	}

	public override void gameFinish(string victoryCamp)
	{
		if (base.property.camp.Equals(victoryCamp))
		{
			stay();
		}
		else
		{
			stay();
		}
	}

	/// <summary>
	/// Delegates the level-up to the hero script.
	/// </summary>
	public override void heroLevelUp()
	{
		mainScript.levelup();
	}

	public override void revive(Vector3 p, Vector3 d)
	{
		moveSpeed = Vector3.zero;
		// Places the hero at ground level and faces the normalized horizontal direction before the
		// script plays the revive.
		base.myTransform.position = Utility.getNoHeight(p);
		d.y = 0f;
		d.Normalize();
		base.myTransform.forward = d;
		mainScript.revive();
	}

	public void setNextAttackAction(string p_actionid)
	{
		defineAction = p_actionid;
	}

	private bool findTargetPoint(Vector3 direction, out RaycastHit hit)
	{
		// Casts up to 100 units, against the collider layer only.
		return Physics.Raycast(base.myTransform.position, direction.normalized, out hit, 100f, 1 << Constant.ColliderLayer);
	}

	/// <summary>
	/// Drops the hero to y = 0 and keeps x and z.
	/// </summary>
	public void resetHeroHeight()
	{
		Vector3 position;
		position = new Vector3();
		position = base.myTransform.position;
		position.y = 0f;
		base.myTransform.position = position;
	}

	public bool isMoving()
	{
		// A movement limit counts as not moving even when a velocity is set.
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

	/// <summary>
	/// Teleports without clearing moveSpeed or the waypoint list.
	/// </summary>
	public void goHome(Vector3 targetPos)
	{
		base.myTransform.position = Utility.getNoHeight(targetPos);
	}

	public override void addEquipmentScript(string equipmentId)
	{
		// Base handling runs first. The equipment's own script is keyed by file name and is added
		// only when its Lua text is found.
		base.addEquipmentScript(equipmentId);
		EquipmentInfoConfig asset = DataCache.GetAsset<EquipmentInfoConfig>(equipmentId);
		if (!string.IsNullOrEmpty(asset.clientScript))
		{
			string text = System.IO.Path.GetFileNameWithoutExtension(asset.clientScript);
			string luaResource = Game.assetsComponent.getLuaResource(text);
			if (!string.IsNullOrEmpty(luaResource))
			{
				mainScript.addEquipment(text, luaResource);
			}
		}
		if (asset.skills != null && asset.skills.Length > 0)
		{
			for (int i = 0; i < asset.skills.Length; i++)
			{
				SkillResource skillResource = asset.skills[i];
				string text2 = System.IO.Path.GetFileNameWithoutExtension(skillResource.clientScript);
				string luaResource2 = Game.assetsComponent.getLuaResource(text2);
				SkillBasicData[] skillBasicData = Game.assetsComponent.getSkillBasicData(skillResource.basic);
				// Each equipment skill's basic data is registered on the HeroProperties before the
				// skill is added. When the properties are not HeroProperties, that skill is
				// skipped.
				HeroProperties heroProperties = RoomModel.Instance.getProperties(base.gameObject.name) as HeroProperties;
				if (heroProperties == null)
				{
					UnityEngine.Debug.LogError("properties == null");
				}
				else
				{
					heroProperties.addUserSkillBaseDate(skillResource.name, skillBasicData);
					mainScript.addSkill(skillResource.name, luaResource2, text2);
				}
			}
		}
	}

	public override void changeForm()
	{
		// The script switches form before the base class applies its own form change.
		mainScript.changeForm(base.property.form);
		base.changeForm();
	}

	public void showReadBar(float countdown)
	{
	}
}
