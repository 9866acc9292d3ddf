/*
 * Connects a summoned object to its Lua script and adds a summon hook to the usual lifecycle set.
 * init stores the component in this class's own field and then runs the base init, which executes
 * the script and calls setup. setup invokes the Lua init with this script and the native API, then
 * caches summon, stay, move, stop, die and revive. Update is empty, so skills added here are never
 * ticked by this class. Exceptions from hooks are logged with message and stack trace.
 */
using UnityEngine;
using System;
using System.Reflection;

using LuaInterface;
using com.galralor;


[Obfuscation(Exclude=true)]
public class SummonScript : ObjectScript {

	public GameObjectComponent owner;	

	/// <summary>
	/// 组件对象
	/// </summary>
	[NonSerialized]
	public GameObjectComponent component;
	/// <summary>
	/// Filled once by setup; a null reference makes the matching method skip the call.
	/// </summary>
	private LuaInterface.LuaFunction initFunction;	
	private LuaInterface.LuaFunction stayFunction;	
	private LuaInterface.LuaFunction moveFunction;
	private LuaInterface.LuaFunction dieFunction;
	private LuaInterface.LuaFunction stopFunction;
	private LuaInterface.LuaFunction reviveFunction;
	private LuaInterface.LuaFunction summonFunction;
	
	private Transform myTransform;

	/// <summary>
	/// Sets this class's component field, which hides the base field, before the base init assigns
	/// the base one too. Code in ObjectScript, such as the create methods, reads the base field.
	/// The local field is set even when the base init returns early on an empty script.
	/// </summary>
	public void init(string luastring, GameObjectComponent p_component) {
		
		component = p_component;
		base.init (luastring, component);
	}

	public override void setup() {

		initFunction = lua.GetFunction ("init");
		if (initFunction == null) {
			Log.LogError("initFunction is null");
		} else {
			// The Lua init receives this script and the native API before any other hook is looked
			// up.
			initFunction.Call(this,api);
		}

		summonFunction = lua.GetFunction ("summon");
		if (summonFunction == null) {
			Log.LogError("summonFunction is null");
		}

		stayFunction = lua.GetFunction ("stay");
		if (stayFunction == null) {
			Log.LogError("stayFunction is null");
		}
		
		moveFunction = lua.GetFunction ("move");
		if (moveFunction == null) {
			Log.LogError("moveFunction is null");
		}

		stopFunction = lua.GetFunction ("stop");
		if (stopFunction == null) {
			Log.LogError("stopFunction is null");
		}

		dieFunction = lua.GetFunction ("die");
		if (dieFunction == null) {
			Log.LogError("dieFunction is null");
		}

		reviveFunction = lua.GetFunction ("revive");
		if (reviveFunction == null) {
			Log.LogError("revive is null");
		}
		
		myTransform = transform;
	}
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		

	}


	
	/// <summary>
	/// Calls the same Lua stay as the parameterless overload; p_direction is not forwarded.
	/// </summary>
	public void stay(Point3D p_direction) {
		
		if (stayFunction != null) {
			
			try{
				stayFunction.Call();		
			}catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}
	
	public void stay() {
		if (stayFunction != null) {
			try{
				stayFunction.Call();
			}catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}
	
	public void move() {
		
		if (moveFunction != null) {
			try{
				moveFunction.Call();
			}
			catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}
	
	public void stop(Point3D p_direction) {
		
		if (stopFunction != null) {
			try{
				stopFunction.Call();
			}catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}

	/// <summary>
	/// Forwards to the Lua summon hook when setup found one; any exception is logged and swallowed.
	/// </summary>
	public void summon() {

		if (summonFunction != null) {
			try{
				summonFunction.Call();
			}catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}
	
	public void die() {
		
		if (dieFunction != null) {
			try{
				dieFunction.Call();
			}catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}
	
	public void revive() {
		
		if (reviveFunction != null) {
			try{
				reviveFunction.Call();
			}catch(Exception e) {
				Log.LogError(e.Message+":"+e.StackTrace);
			}
		}
	}
}
