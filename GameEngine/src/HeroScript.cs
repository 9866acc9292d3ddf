/*
 * Connects a hero GameObject to the Lua functions its script defines. After the base init has run
 * the script, setup calls the Lua init once with this object and the native API, then caches
 * references to the other hooks by global name. The public methods stay, move, stop, die, revive,
 * levelup, changeForm and free forward to their cached hook when it exists. A missing hook is only
 * logged as a warning, and each forwarding call catches and logs exceptions with their stack
 * trace, so a faulty script does not stop the frame.
 */
using UnityEngine;
using System.Reflection;
using System;
using LuaInterface;

using com.galralor;

[Obfuscation(Exclude=true)]
public class HeroScript : ObjectScript {
	
	/// <summary>
	/// Filled once by setup; a field stays null when the script defines no global of that name, and
	/// its forwarding method then does nothing.
	/// </summary>
	private LuaInterface.LuaFunction initFunction;	
	private LuaInterface.LuaFunction stayFunction;	
	private LuaInterface.LuaFunction moveFunction;
	private LuaInterface.LuaFunction dieFunction;
	private LuaInterface.LuaFunction stopFunction;
	private LuaInterface.LuaFunction reviveFunction;
	
	private LuaInterface.LuaFunction freeFunction;
	private LuaInterface.LuaFunction formFunction;
	private LuaInterface.LuaFunction levelUpFunction;
	
	private Transform myTransform;

	[NonSerialized]
	public HeroBasicData basicData;


	public override void setup() {
		// init is the only hook invoked during setup, and it runs before the other lookups; it
		// receives this script and the native API as its two arguments.
		initFunction = lua.GetFunction ("init");
		if (initFunction == null) {
			com.galralor.GenexLogger.LogWarning("initFunction is null");
		} else {
			initFunction.Call(this,api);
		}
		stayFunction = lua.GetFunction ("stay");
		if (stayFunction == null) {
			com.galralor.GenexLogger.LogWarning("stayFunction is null");
		}
		moveFunction = lua.GetFunction ("move");
		if (moveFunction == null) {
			com.galralor.GenexLogger.LogWarning("moveFunction is null");
		}
		stopFunction = lua.GetFunction ("stop");
		if (stopFunction == null) {
			com.galralor.GenexLogger.LogWarning("stopFunction is null");
		}
		dieFunction = lua.GetFunction ("die");
		if (dieFunction == null) {
			com.galralor.GenexLogger.LogWarning("dieFunction is null");
		}
		reviveFunction = lua.GetFunction ("revive");
		if (reviveFunction == null) {
			com.galralor.GenexLogger.LogWarning("revive is null");
		}
		freeFunction = lua.GetFunction ("free");
		if (freeFunction == null) {
			com.galralor.GenexLogger.LogWarning("freeFunction is null");
		}
		formFunction = lua.GetFunction ("changeForm");
		if (formFunction == null) {
			com.galralor.GenexLogger.LogWarning("changeForm Function is null");
		}
		levelUpFunction = lua.GetFunction ("levelup");
		if (levelUpFunction == null) {
			com.galralor.GenexLogger.LogWarning("levelup is null");
		}
		
		myTransform = transform;
	}
	
	// Use this for initialization
	void Start() {

	}
	
	// Update is called once per frame
	void Update () {
		// Walks skillList in the order addSkill filled it; a skill whose excute flag is false is
		// skipped this frame but stays in the list.
		for (int i=0; i<skillList.Count; i++) {
			if(skillList[i].excute) {
				skillList[i].update();
			}
		}
	}
	
	/// <summary>
	/// Calls the same Lua stay as the overload below; p_direction is not passed to Lua.
	/// </summary>
	public void stay(Point3D p_direction) {
		
		if (stayFunction != null) {
			
			try{
				stayFunction.Call();		
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}
	
	public void stay() {
		if (stayFunction != null) {
			try{
				stayFunction.Call();
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}
	
	public void move() {
		
		if (moveFunction != null) {
			try{
				moveFunction.Call();
			}
			catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}
	
	public void stop(Point3D p_direction) {
		
		if (stopFunction != null) {
			try{
				stopFunction.Call();
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}
	
	public void die() {
		
		if (dieFunction != null) {
			try{
				dieFunction.Call();
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}

	/// <summary>
	/// Returns the first value of the Lua free function as a float. Lua numbers come back boxed as
	/// double, so the value is unboxed to double before narrowing: 0.5 from Lua gives 0.5f. If the
	/// hook is missing, or the call returns nothing or a non-number, the cast fails or is skipped
	/// and 1 is returned.
	/// </summary>
	public float free() {

		if (freeFunction != null) {
			try{
				object[] obj = freeFunction.Call();
				return (float)((double)obj[0]);
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
		return 1;
	}

	public void levelup() {
		
		if (levelUpFunction != null) {
			try{
				levelUpFunction.Call();
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}
	
	public void revive() {
		
		
		if (reviveFunction != null) {
			try{
				reviveFunction.Call();
			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}

	#region 切换操作
	/// <summary>
	/// targetForm is the only argument given to the Lua changeForm hook.
	/// </summary>
	public void changeForm(int targetForm) {
		if (formFunction != null) {
			try{
				
				formFunction.Call(targetForm);

			}catch(Exception e) {
				com.galralor.GenexLogger.LogError(e.Message+e.StackTrace);
			}
		}
	}
	#endregion
}
