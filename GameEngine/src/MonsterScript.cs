/*
 * Connects a monster GameObject to the lifecycle hooks of its Lua script. The base init runs the
 * script and then calls setup, which invokes the Lua init with this object and the native API and
 * caches stay, move, stop, die and revive. Each public method forwards to its cached hook when
 * present. Missing hooks are logged as errors, and exceptions from a call are logged by message
 * only, without a stack trace.
 */
using UnityEngine;
using System.Reflection;

using LuaInterface;
using com.galralor;

[Obfuscation(Exclude=true)]
public class MonsterScript : ObjectScript {

	/// <summary>
	/// Null whenever the script lacks a global of that name; the forwarding method then returns
	/// silently.
	/// </summary>
	private LuaInterface.LuaFunction initFunction;	
	private LuaInterface.LuaFunction stayFunction;	
	private LuaInterface.LuaFunction moveFunction;
	private LuaInterface.LuaFunction dieFunction;
	private LuaInterface.LuaFunction stopFunction;
	private LuaInterface.LuaFunction reviveFunction;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {		
		// Ticks only the skills whose excute flag is true, in the order addSkill added them.
		for (int i=0; i<skillList.Count; i++) {
			if(skillList[i].excute) {
				skillList[i].update();
			}
		}
	}
	
	public override void setup() {		
		
		initFunction = lua.GetFunction ("init");
		if (initFunction == null) {
			Log.LogError("initFunction is null");
		} else {
			// The Lua init receives this script and the native API; it runs before the remaining
			// hooks are looked up.
			initFunction.Call(this,api);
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
	}	
		
	/// <summary>
	/// Same Lua stay as the parameterless overload; p_direction is not forwarded.
	/// </summary>
	public void stay(Point3D p_direction) {
		
		if (stayFunction != null) {
			
			try{
				stayFunction.Call();
			}catch(System.Exception e) {
				Log.LogError(e.Message);
			}
		}
	}
	
	public void stay() {
		if (stayFunction != null) {
			try{
				stayFunction.Call();
			}catch(System.Exception e) {
				Log.LogError(e.Message);
			}
		}
	}
	
	public void move() {
		
		if (moveFunction != null) {
			try{
				moveFunction.Call();
			}
			catch(System.Exception e) {
				Log.LogError(e.Message);
			}
		}
	}
	
	/// <summary>
	/// The direction argument is not passed to the Lua stop hook.
	/// </summary>
	public void stop(Point3D p_direction) {
		
		if (stopFunction != null) {
			try{
				stopFunction.Call();				
			}catch(System.Exception e) {
				Log.LogError(e.Message);
			}
		}
	}

	public void die() {
		
		if (dieFunction != null) {
			try{
				dieFunction.Call();
			}catch(System.Exception e) {
				Log.LogError(e.Message);
			}
		}
	}
	public void revive() {
		
		if (reviveFunction != null) {
			try{
				reviveFunction.Call();
			}catch(System.Exception e) {
				Log.LogError(e.Message);
			}
		}
	}

}
