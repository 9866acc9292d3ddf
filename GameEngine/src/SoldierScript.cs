/*
 * Connects a soldier GameObject to its Lua script in the same way as the other object types. The
 * base init runs the script and calls setup, which invokes the Lua init with this script and the
 * native API, then caches stay, move, stop, die and revive. The public methods call their cached
 * hook only when it was found. Lookup misses and call exceptions are logged as errors by message
 * alone.
 */
using UnityEngine;
using System.Reflection;

using LuaInterface;
using com.galralor;

[Obfuscation(Exclude=true)]
public class SoldierScript : ObjectScript {

	/// <summary>
	/// Each reference is null when the script defines no global of that name, which makes its
	/// forwarding method a no-op.
	/// </summary>
	private LuaInterface.LuaFunction initFunction;	
	private LuaInterface.LuaFunction stayFunction;	
	private LuaInterface.LuaFunction moveFunction;
	private LuaInterface.LuaFunction dieFunction;
	private LuaInterface.LuaFunction stopFunction;
	private LuaInterface.LuaFunction reviveFunction;

	void Start () {
	}
	
	void Update () {		
		// Ticks each skill with excute set, in the order addSkill registered them.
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
			// The Lua init gets this script and the native API, and it is the only hook called
			// during setup.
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
	/// Both stay overloads call the same Lua stay; p_direction is not passed on.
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
	/// p_direction is not given to the Lua stop hook.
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
