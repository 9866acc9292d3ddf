/*
 * Runs one buff instance on its own game object. init takes the buff's config, target and timing,
 * fetches its two Lua sources and its icon, registers the client script and this instance with
 * BuffScriptManager, and starts a private LuaState and calls its init when a runtime script
 * exists. After that, Update counts leftTime down and calls the Lua update each frame, while
 * refresh and effect arrive from outside. finish tells the manager, runs the Lua finish and stops
 * the object's effects, and the Lua state lives until the object is destroyed.
 */
using UnityEngine;
using System.IO;
using System;
using LuaInterface;
using com.galralor;
using GameEngine;

[System.Reflection.ObfuscationAttribute (Exclude = true)]
public class BuffScript : MonoBehaviour {//使用的monobehaiver

	/// <summary>
	/// Holds the runtime script's own state; it stays null when that script is empty, and Update
	/// and finish check it before any Lua call.
	/// </summary>
	private LuaState lua;
	[System.NonSerialized]
	public BufferResouce config;
    public string bufferid;

	private string bindPiont ;

	[System.NonSerialized]
	public GameObject targetObj;

	[System.NonSerialized]
	public GameObjectComponent targetComponent;

	[System.NonSerialized]
	public Vector3 targetPoint;

	public Transform targetTs;

	[System.NonSerialized]
	public GameObject myGameObject;

	[System.NonSerialized]
	public GameObjectComponent myComponent;

	[System.NonSerialized]
	public SkillEffectComponent effectComponent;

	[System.NonSerialized]
	public GameObjectComponent fComponent;

	[System.NonSerialized]
	public float liveTime;

	/// <summary>
	/// Remaining time in milliseconds; Update lowers it every frame and refresh resets it.
	/// </summary>
	[System.NonSerialized]
	public float leftTime;

	[System.NonSerialized]
	public int levelCount;

	[System.NonSerialized]
	public Texture iconTexture;

	bool control = false;
	Transform myTransform;

	LuaFunction initFunction ;
	LuaFunction updateFunction ;
	LuaFunction finishFunction ;

	/// <summary>
	/// 初始化，在创建之后默认执行
	/// </summary>
	public void init(BufferResouce p_config, GameObject p_targetObj, int p_countdown, Vector3 p_pos, float p_livetime, int p_levelCount, SkillEffectComponent p_effectComponent, GameObjectComponent p_fcomponent){
		targetPoint = p_pos;
		config = p_config;
		myGameObject = this.gameObject;
		liveTime = p_livetime;
		leftTime = liveTime;
		levelCount = p_levelCount;
        bufferid = config.name;
        targetObj = p_targetObj;

		// Only the bare file name is used as the resource key, so a path like "dir/a.lua" becomes
		// "a".
		string cs = Path.GetFileNameWithoutExtension(config.clientScript);
		string clientScriptContent = Game.assetsComponent.getLuaResource(cs);

		string us = Path.GetFileNameWithoutExtension(config.runtimeScript);
		string updateScriptContent = Game.assetsComponent.getLuaResource(us);

		iconTexture = Game.assetsComponent.cacheComponent.getImage(config.icon);

		myTransform = this.transform;
		myComponent = this.gameObject.GetComponent<GameObjectComponent>();
		effectComponent = p_effectComponent;
        fComponent = p_fcomponent;

        // With a target, its component and transform are cached; without one, the buff is placed
        // at the given point instead.
        if (targetObj != null)
        {
            targetComponent = targetObj.GetComponent<GameObjectComponent>();
            targetTs = targetObj.transform;
        } else {
            myTransform.position = targetPoint;
        }

        try
        {
            // Registration and binding happen before the runtime script runs; if either throws,
            // the catch below logs it and no LuaState is created.
            BuffScriptManager.addBuff(bufferid, clientScriptContent);

            BuffScriptManager.bind(this);

            if (!string.IsNullOrEmpty(updateScriptContent))
            {
                // Each buff gets a separate LuaState, so the global init, update and finish of
                // different buffs do not collide.
                lua = new LuaState();
                lua.DoString(updateScriptContent);

                initFunction = lua.GetFunction("init");
                if (initFunction == null)
                {
                    Log.LogInfo(bufferid + "'s initFunction is null");
                }
                else
                {
                    // The Lua init receives this buff and a new NativeApi instance, through which
                    // the script reaches engine calls.
                    initFunction.Call(this, new NativeApi());
                }

                updateFunction = lua.GetFunction("update");
                if (updateFunction == null)
                {
                    Log.LogInfo(bufferid + "'s updateFunction is null");
                }

                finishFunction = lua.GetFunction("finish");
                if (finishFunction == null)
                {
                    Log.LogInfo(bufferid + "'s finishFunction is null");
                }
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(bufferid + "->" + e.Message + ":" + e.StackTrace);
        }
    }
    // Use this for initialization
    void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{
        try
        {
            // deltaTime is in seconds, so this counts down in milliseconds: at 60 frames per
            // second about 16.7 is taken off per frame. This method does not itself end the buff
            // when leftTime runs out.
            leftTime -= Time.deltaTime * 1000;
            if (lua != null && updateFunction != null)
            {
                updateFunction.Call();
            }
        }
        catch (Exception e)
        {
            Log.LogError(bufferid + " ->" + e.Message + ":" + e.StackTrace);
        }
    }

    public void finish()
    {
        try
        {
            // The manager is told first; if it throws, the Lua finish and delete are both skipped
            // and only the error is logged.
            BuffScriptManager.finish(this);
            if (lua != null && finishFunction != null)
            {
                finishFunction.Call();
            }

            this.delete();
        }
        catch(Exception e)
        {
            Log.LogError(bufferid + " ->" + e.Message + ":" + e.StackTrace);
        }
    }

    public void refresh(CommondRefreshBuffResponse commond)
    {
        // A refresh restarts the countdown from count_down and replaces the level count with the
        // accumulated count rather than adding to it.
        liveTime = commond.count_down;
        leftTime = commond.count_down;
        levelCount = commond.accumulate_count;
    }

    public void effect(string fname, BufferEffectResponse.EffectData commond)
    {
        try
        {
            // Routes the named effect and its data through BuffScriptManager; failures are logged,
            // not rethrown.
            BuffScriptManager.effect(this, fname, commond );
        }
        catch (Exception e)
        {
            Log.LogError(bufferid + " ->" + e.Message + ":" + e.StackTrace);
        }
    }

    public void delete()
    {
        // Stops effects on this buff's object; it neither destroys the object nor unregisters the
        // buff from the manager.
        Utility.stopEffect(this.gameObject);
    }

    // The per-instance LuaState is closed when the buff object is destroyed, not in delete: a
    // script can call finish from inside that state, which must not be closed under it.
    void OnDestroy()
    {
        if (lua != null)
        {
            lua.Dispose();
            lua = null;
        }
    }

    public void bindToPoint(Vector3 p)
    {
        // The point goes through Utility.getDeltaHeight first, so the final position can differ
        // from p.
        this.transform.position = Utility.getDeltaHeight(p);
    }
}
