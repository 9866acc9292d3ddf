/*
 * Base MonoBehaviour that runs an object's Lua script in the LuaState owned by its
 * GameObjectComponent and gives that script C# services. init copies references from the
 * component, runs the main script and then calls the virtual setup, where subclasses fetch their
 * Lua hooks. Skill, equipment and passive scripts are run into the same Lua state and wrapped in
 * SkillScript, EquipScript and PassiveScript objects. Each wrapper is kept both in a dictionary
 * for lookup and in a list for ordered iteration. The create methods take a cached projectile or
 * chain object, place it at a bind point and attach the script that drives it.
 */
using UnityEngine;
using System;
using System.Reflection;
using System.Collections.Generic;

using LuaInterface;
using com.galralor;


[Obfuscation(Exclude=true)]
public class ObjectScript : MonoBehaviour {

	/// <summary>
	/// lua对象
	/// </summary>
	protected LuaState lua;

	/// <summary>
	/// native API
	/// </summary>
	[NonSerialized]
	public NativeApi api = new NativeApi();
	/// <summary>
	/// 战斗数据
	/// </summary>
	[NonSerialized]
	public GameObjectProperty property;

	/// <summary>
	/// 组件对象
	/// </summary>
	[NonSerialized]
	public GameObjectComponent component;

	/// <summary>
	/// Set from component.gameObject in init; it stays null if init returned early on an empty
	/// script.
	/// </summary>
	[NonSerialized]
	public GameObject myGameObject;

	/// <summary>
	/// 技能集合
	/// </summary>
	protected Dictionary<string,SkillScript> skillDic = new Dictionary<string,SkillScript>();

	/// <summary>
	/// 老家的位置
	/// </summary>
	public Transform homeTransform;

	//技能列表
	protected List<SkillScript> skillList = new List<SkillScript>();

	/// <summary>
	/// 所有的装备
	/// </summary>
	protected Dictionary<string,EquipScript> equipDic = new Dictionary<string, EquipScript> ();

	/// <summary>
	/// Mirrors equipDic in insertion order; an entry is added only when its alias is new, so each
	/// wrapper appears once.
	/// </summary>
	protected List<EquipScript> equipList = new List<EquipScript>();

	/// <summary>
	/// Passive wrappers keyed by alias; a repeated alias restarts the existing wrapper instead of
	/// running its Lua again.
	/// </summary>
	protected Dictionary<string,PassiveScript> passiveDic = new Dictionary<string, PassiveScript> ();

	protected List<PassiveScript> passiveList = new List<PassiveScript>();

	/// <summary>
	/// An empty or null luaString returns before anything is assigned, so component, lua and
	/// property stay unset and setup is never called. Otherwise the references are copied first,
	/// because the script and setup both work on this.lua.
	/// </summary>
	public void init(string luaString, GameObjectComponent fatherComponent) {

		if (string.IsNullOrEmpty (luaString)) {
			return;
		}
		component = fatherComponent;
		property = component.property;

		myGameObject = component.gameObject;
		homeTransform = component.transform;
		lua = component.lua;

		// A script error is only logged and setup still runs, so hooks the script defined before
		// failing can still be found, and the others are reported missing by the subclass.
		try{
		lua.DoString(luaString); //lua 执行脚本 那么这里可以直接调用lua中的方法
		}catch(Exception e) {
			GenexLogger.LogError(e.Message+e.StackTrace);
		}

		//初始化基础技能信息
		setup ();
	}

	/// <summary>
	/// Runs once at the end of init, after the main script has executed; it does nothing here.
	/// </summary>
	public virtual void setup() {
	
	}

	/// <summary>
	/// Runs a skill's Lua and registers a SkillScript built from the component, skillid and alias.
	/// Subclass Update methods then reach it through skillList, and getSkill reaches it by skillid.
	/// An empty script is logged and skipped. Any exception is logged with the alias.
	/// </summary>
	public void addSkill(string skillid, string luaString, string alias) {
		if (string.IsNullOrEmpty (luaString)) {
			GenexLogger.LogError (skillid+"'s lua file is empty!");
			return;
		}
		try{
			if(!skillDic.ContainsKey(alias)) {
				// Runs before the wrapper is built; if it throws, neither collection changes.
				lua.DoString(luaString); //lua 执行脚本 那么这里可以直接调用lua中的方法
				SkillScript script = new SkillScript(component, skillid, alias);
				skillDic.Add(skillid, script);
				skillList.Add(script);
			}
		}catch(Exception e) {
			GenexLogger.LogError(alias+"-->"+e.Message+e.StackTrace);
		}
	}

	/// <summary>
	/// The first call for an alias runs its Lua, wraps it, stores it and calls begin. A later call
	/// with the same alias only calls begin on the stored wrapper, and its luaString is ignored.
	/// For example, adding alias "a" twice runs the script once and begin twice.
	/// </summary>
	public void addEquipment(string alias, string luaString) {
		try{
			if(!equipDic.ContainsKey(alias)) {
				lua.DoString(luaString); //lua 执行脚本 那么这里可以直接调用lua中的方法
				EquipScript script = new EquipScript(component,alias);
				equipDic.Add(alias,script);
				equipList.Add(script);
				equipDic[alias].begin();
			}else{
				equipDic[alias].begin();
			}
		}catch(Exception e) {
			GenexLogger.LogError(alias+"-->"+e.Message+e.StackTrace);
		}
	}
	
	/// <summary>
	/// Same first-time versus repeat pattern as addEquipment, applied to passive scripts keyed by
	/// alias.
	/// </summary>
	public void addPassive(string alias, string luaString) {
		try{
			if(!passiveDic.ContainsKey(alias)) {
				lua.DoString(luaString); //lua 执行脚本 那么这里可以直接调用lua中的方法
				GenexLogger.LogError(alias+"--->"+luaString);
				PassiveScript script = new PassiveScript(component,alias);
				passiveDic.Add(alias,script);
				passiveList.Add(script);
				passiveDic[alias].begin();
			}else{
				passiveDic[alias].begin();
			}
		}catch(Exception e) {
			Log.LogError(alias+"-->"+e.Message+e.StackTrace);
		}
	}
	
	/// <summary>
	/// Returns the wrapper stored under skillid, or null when there is none.
	/// </summary>
	public SkillScript getSkill(string skillid) {
		if (skillDic.ContainsKey(skillid)) {
		
			return skillDic[skillid];
		} else {
			return null;
		}
	}

	/// <summary>
	/// Frame time in whole milliseconds, truncated. At 60 fps Time.deltaTime is about 0.0167 s, so
	/// the result is 16.
	/// </summary>
	public int deltaTime() {

		return (int)(Time.deltaTime * 1000);
	}

	/// <summary>
	/// Places a cached projectile at fObject's bind point and attaches a ThrowDirectionScript that
	/// is given the direction and the skill's throwSpeed and range. This method has no exception
	/// handler, so any exception reaches the caller. The clone is not reparented, and the skill
	/// data is looked up by this object's name.
	/// </summary>
	public GameObject createThrowDirectionObject(string throwid, string skillid, GameObject fObject, string f_bind, Vector3 direction) {

		if (string.IsNullOrEmpty (throwid)) {
			GenexLogger.LogError("The Throw Id is null");
			return null;
		}
		if (fObject == null || string.IsNullOrEmpty (f_bind)) {
			GenexLogger.LogError("The fObject or f_bind is null");
			return null;
		}
		// The throw id selects a ThrowResource, whose asset name selects the object to fetch; a
		// missing resource or an empty asset returns null.
		ThrowResource resourceVo = Game.assetsComponent.getThrowResource(throwid);

		if (resourceVo == null || string.IsNullOrEmpty (resourceVo.asset)) {
			GenexLogger.LogError("The fObject or f_bind is null");
			return null;
		}
		// Fetched from the cache keyed by the owning component's key plus the asset name; null
		// means it could not be obtained.
		GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, resourceVo.asset);
		if (clone == null) {

			Log.LogError("The asset :"+resourceVo.asset+" not found!");
			return null;
		}
		
		Transform fp = Utility.findBindPoint (fObject.transform, f_bind);
		
		clone.transform.position = fp.position;
		ThrowDirectionScript script = clone.AddComponent<ThrowDirectionScript>();
		SkillBasicData data = RoomModel.Instance.getSkillBasicData(gameObject.name,skillid);

		script.init (resourceVo, component, direction, data.throwSpeed, data.range);
		
		return clone;	
	}

	/// <summary>
	/// Launches a projectile from fObject's bind point toward tObject's bind point. The target must
	/// carry a GameObjectComponent, which ThrowScript receives together with the bind Transform,
	/// the owning component and the skill's throwSpeed. Every failure, thrown or checked, is logged
	/// and returns null.
	/// </summary>
	public GameObject createThrowObject(string throwid, string skillid, GameObject fObject, string f_bind, GameObject tObject, string t_bind) {

		try{
		
			if (string.IsNullOrEmpty (throwid)) {
				GenexLogger.LogError("The Throw Id is null");
				return null;
			}
			if (fObject == null || string.IsNullOrEmpty (f_bind)) {
				GenexLogger.LogError("The fObject or f_bind is null");
				return null;
			}
			if (tObject == null || string.IsNullOrEmpty (t_bind)) {
				GenexLogger.LogError("The tObject or t_bind is null");
				return null;
			}
			GameObjectComponent targetComponent = tObject.GetComponent<GameObjectComponent>();
			if (targetComponent == null) {
				GenexLogger.LogError("The targetComponent is null");
				return null;
			}
			ThrowResource resourceVo = Game.assetsComponent.getThrowResource(throwid);

			if (resourceVo == null || string.IsNullOrEmpty (resourceVo.asset)) {
				return null;
			}

			GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, resourceVo.asset);
			if (clone == null) {

				Log.LogError("Instantiate gameobject faild:"+resourceVo.asset);
				return null;
			}
			
			// The clone is parented under the room objects transform, and then its world position
			// is set to the bind point.
			clone.transform.parent = RoomModel.Instance.RoomObjsTransform;
			clone.transform.position = Utility.findBindPoint (fObject.transform, f_bind).position;

			// The bind Transform itself is passed on, not its position at this moment.
			Transform tp = Utility.findBindPoint (targetComponent.transform, t_bind);
		
			SkillBasicData data = RoomModel.Instance.getSkillBasicData(fObject.name,skillid);
		
			ThrowScript script = clone.AddComponent<ThrowScript>();
			script.init (resourceVo, tp, targetComponent, component,data.throwSpeed);
			return clone;	

		}catch(Exception e) {
			GenexLogger.LogError(throwid+":"+e.Message+"--->"+e.StackTrace);
			return null;
		}
	}

	/// <summary>
	/// 投射到指定的位置
	/// </summary>
	/// <returns>The throw to piont.</returns>
	/// <param name="throwid">Throwid.</param>
	/// <param name="skillid">Skillid.</param>
	/// <param name="fObject">F object.</param>
	/// <param name="f_bind">F_bind.</param>
	/// <param name="targetP">Target p.</param>
	/// <param name="hspeed">Hspeed.</param>
	public GameObject createThrowToPiont(string throwid, string skillid, GameObject fObject, string f_bind, Vector3 targetP, float hspeed) {
		
		// Same checks and placement as createThrowObject, but there is no target object.
		// ThrowPointScript gets the fixed world point targetP, the skill's throwSpeed and hspeed.
		try{
			
			if (string.IsNullOrEmpty (throwid)) {
				GenexLogger.LogError("The Throw Id is null");
				return null;
			}
			if (fObject == null || string.IsNullOrEmpty (f_bind)) {
				GenexLogger.LogError("The fObject or f_bind is null");
				return null;
			}

			ThrowResource resourceVo = Game.assetsComponent.getThrowResource(throwid);
			
			if (resourceVo == null || string.IsNullOrEmpty (resourceVo.asset)) {
				return null;
			}
			
			GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, resourceVo.asset);
			if (clone == null) {
				
				Log.LogError("Instantiate gameobject faild:"+resourceVo.asset);
				return null;
			}
			
			clone.transform.parent = RoomModel.Instance.RoomObjsTransform;
			clone.transform.position = Utility.findBindPoint (fObject.transform, f_bind).position;
			
			SkillBasicData data = RoomModel.Instance.getSkillBasicData(fObject.name,skillid);
			
			ThrowPointScript script = clone.AddComponent<ThrowPointScript>();
			script.init (resourceVo, component, targetP, data.throwSpeed,hspeed);
			return clone;	
			
		}catch(Exception e) {
			GenexLogger.LogError(throwid+":"+e.Message+"--->"+e.StackTrace);
			return null;
		}
	}

	/// <summary>
	/// Creates the throw highlevel to to target p. 
	/// </summary>
	/// <returns>The throw highlevel to to target p.</returns>
	/// <param name="throwid">Throwid.</param>
	/// <param name="skillid">Skillid.</param>
	/// <param name="fObject">F object.</param>
	/// <param name="f_bind">F_bind.</param>
	/// <param name="targetP">Target p.</param>
	/// <param name="period">Period.</param>
	public GameObject createThrowHighLowToPiont(string throwid, string skillid, GameObject fObject, string f_bind, Vector3 targetP, float period) {
		// Same checks and placement as createThrowToPiont. ThrowHighLowPointScript receives
		// targetP and period instead of a speed.
		try{
			
			if (string.IsNullOrEmpty (throwid)) {
				GenexLogger.LogError("The Throw Id is null");
				return null;
			}
			if (fObject == null || string.IsNullOrEmpty (f_bind)) {
				GenexLogger.LogError("The fObject or f_bind is null");
				return null;
			}
			
			ThrowResource resourceVo = Game.assetsComponent.getThrowResource(throwid);
			
			if (resourceVo == null || string.IsNullOrEmpty (resourceVo.asset)) {
				return null;
			}
			
			GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, resourceVo.asset);
			if (clone == null) {
				
				Log.LogError("Instantiate gameobject faild:"+resourceVo.asset);
				return null;
			}
			
			clone.transform.parent = RoomModel.Instance.RoomObjsTransform;
			clone.transform.position = Utility.findBindPoint (fObject.transform, f_bind).position;
			
			SkillBasicData data = RoomModel.Instance.getSkillBasicData(fObject.name,skillid);
			
			ThrowHighLowPointScript script = clone.AddComponent<ThrowHighLowPointScript>();
			script.init (resourceVo, component, targetP,period);
			return clone;	
			
		}catch(Exception e) {
			GenexLogger.LogError(throwid+":"+e.Message+"--->"+e.StackTrace);
			return null;
		}
	}
	
	/// <summary>
	/// Identical to createThrowObject except that the projectile starts raised above the bind
	/// point.
	/// </summary>
	public GameObject createHeightThrowObject(string throwid, string skillid, GameObject fObject, string f_bind, GameObject tObject, string t_bind) {
		try{
		
			if (string.IsNullOrEmpty (throwid)) {
				GenexLogger.LogError("The Throw Id is null");
				return null;
			}
			if (fObject == null || string.IsNullOrEmpty (f_bind)) {
				GenexLogger.LogError("The fObject or f_bind is null");
				return null;

			}
			if (tObject == null || string.IsNullOrEmpty (t_bind)) {
				GenexLogger.LogError("The tObject or t_bind is null");
				return null;
			}
			GameObjectComponent targetComponent = tObject.GetComponent<GameObjectComponent>();
			if (targetComponent == null) {
				GenexLogger.LogError("The targetComponent is null");
				return null;
			}
			ThrowResource resourceVo = Game.assetsComponent.getThrowResource(throwid);
			
			if (resourceVo == null || string.IsNullOrEmpty (resourceVo.asset)) {
				return null;
			}
			
			GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, resourceVo.asset);
			if (clone == null) {
				
				Log.LogError("Instantiate gameobject faild:"+resourceVo.asset);
				return null;
			}
			
			clone.transform.parent = RoomModel.Instance.RoomObjsTransform;
			clone.transform.position = Utility.findBindPoint (fObject.transform, f_bind).position;
			// Raises the start by 2 world units on Y: a bind point at (4, 1, 0) gives a start at
			// (4, 3, 0).
			clone.transform.position += new Vector3(0,2,0);
			
			Transform tp = Utility.findBindPoint (targetComponent.transform, t_bind);
			
			SkillBasicData data = RoomModel.Instance.getSkillBasicData(fObject.name,skillid);
			
			ThrowScript script = clone.AddComponent<ThrowScript>();
			script.init (resourceVo, tp, targetComponent, component,data.throwSpeed);
			return clone;	
			
		}catch(Exception e) {
			GenexLogger.LogError(throwid+":"+e.Message+"--->"+e.StackTrace);
			return null;
		}
	}

	/// <summary>
	/// Also starts 2 units above fObject's bind point and homes on tObject's bind Transform. It
	/// attaches FlyParabola with the skill's throwSpeed and a fixed 5.0f as its last argument.
	/// </summary>
	public GameObject createParabolaThrowObject(string throwid, string skillid, GameObject fObject, string f_bind, GameObject tObject, string t_bind) {

		try{
			
			if (string.IsNullOrEmpty (throwid)) {
				GenexLogger.LogError("The Throw Id is null");
				return null;
			}
			if (fObject == null || string.IsNullOrEmpty (f_bind)) {
				GenexLogger.LogError("The fObject or f_bind is null");
				return null;
				
			}
			if (tObject == null || string.IsNullOrEmpty (t_bind)) {
				GenexLogger.LogError("The tObject or t_bind is null");
				return null;
			}
			GameObjectComponent targetComponent = tObject.GetComponent<GameObjectComponent>();
			if (targetComponent == null) {
				GenexLogger.LogError("The targetComponent is null");
				return null;
			}
			ThrowResource resourceVo = Game.assetsComponent.getThrowResource(throwid);
			
			if (resourceVo == null || string.IsNullOrEmpty (resourceVo.asset)) {
				return null;
			}
			
			GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, resourceVo.asset);
			if (clone == null) {
				
				Log.LogError("Instantiate gameobject faild:"+resourceVo.asset);
				return null;
			}
			
			clone.transform.parent = RoomModel.Instance.RoomObjsTransform;
			clone.transform.position = Utility.findBindPoint (fObject.transform, f_bind).position;
			clone.transform.position += new Vector3(0,2,0);
			
			Transform tp = Utility.findBindPoint (targetComponent.transform, t_bind);
			
			SkillBasicData data = RoomModel.Instance.getSkillBasicData(fObject.name,skillid);
			
			FlyParabola script = clone.AddComponent<FlyParabola>();
			script.init (resourceVo, tp, targetComponent, component, data.throwSpeed, 5.0f);
			return clone;	
			
		}catch(Exception e) {
			GenexLogger.LogError(throwid+":"+e.Message+"--->"+e.StackTrace);
			return null;
		}

	}

	/// <summary>
	/// 创建铁链对象,脚本存放在新创建的对象上
	/// </summary>
	/// <returns>The chain object.</returns>
	/// <param name="chainName">Chain name.</param>
	/// <param name="hookName">Hook name.</param>
	/// <param name="fromObj">From object.</param>
	/// <param name="f_bind">F_bind.</param>
	/// <param name="direction">Direction.</param>
	/// <param name="speed">Speed.</param>
	/// <param name="distance">Distance.</param>
	public ChainComponent createChainObject(string chainName, string hookName, GameObject fromObj, string f_bind, Vector3 direction, float speed, float distance) {

		// Fetches a chain object and a hook object from the cache, then hosts a ChainComponent on
		// a fresh empty GameObject. The component is started from fromObj's bind point, and the
		// ChainComponent is returned rather than a GameObject.
		try{
			if (string.IsNullOrEmpty (chainName)) {
				GenexLogger.LogError("The chainName Id is null");
				return null;
			}
			if (string.IsNullOrEmpty (hookName)) {
				GenexLogger.LogError("The hookName Id is null");
				return null;
			}
			if (fromObj == null || string.IsNullOrEmpty (f_bind)) {
				GenexLogger.LogError("The fromObj or f_bind is null");
				return null;
			}
			// When init never ran, the cache key is taken from fromObj's GameObjectComponent; the
			// assignment persists for later calls on this object.
			if (component == null) {
				component = fromObj.GetComponent<GameObjectComponent>();
			}
			GameObject clone = Game.assetsComponent.cacheComponent.getGameObject(component.key, chainName);
			if(clone==null) {
				
				Log.LogError("Instantiate gameobject faild:"+chainName);
				return null;
			}
			
			GameObject hookClone = Game.assetsComponent.cacheComponent.getGameObject(component.key, hookName);
			if(hookClone==null) {
				
				Log.LogError("Instantiate gameobject faild:"+hookName);
				return null;
			}
			// The new parent object exists only to carry the ChainComponent; the chain and hook
			// are passed to start as transforms, along with the launch point, direction, speed and
			// distance.
			GameObject parent = new GameObject();
			ChainComponent chainComponent = parent.AddComponent<ChainComponent>();
			Transform fp = Utility.findBindPoint (fromObj.transform, f_bind);
			chainComponent.start(fp.position, direction, clone.transform, hookClone.transform, speed, distance);
			return chainComponent;
		}
		catch(Exception e) {
			GenexLogger.LogError("createChainObject faild --->"+e.Message+"->"+e.StackTrace);
			return null;
		}

	}

	/// <summary>
	/// Throws the direction hit.
	/// </summary>
	/// <param name="throwObj">Throw object.</param>
	/// <param name="targetObj">Target object.</param>
	public void throwDirectionHit(GameObject throwObj, GameObject targetObj) {

		// A null throwObj is ignored; otherwise the hit is forwarded to the ThrowDirectionScript
		// that createThrowDirectionObject attached to it.
		if (throwObj == null) {
			return;
		}
		ThrowDirectionScript script = throwObj.GetComponent<ThrowDirectionScript> ();
		script.hit (targetObj);
	} 

	/// <summary>
	/// 判定是否需要显示具体的数据
	/// </summary>
	public bool toShowText(GameObject targetObj) {

		// The decision is delegated to Utility using the names of this object and the target.
		return Utility.isNeedShowAttackResult (gameObject.name, targetObj.name);
	}
}
