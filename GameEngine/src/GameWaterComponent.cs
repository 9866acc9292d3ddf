/*
 * Sets up a water build object and routes skill messages to it. init caches the config and
 * properties, loads the form and points, sets up skills and visibility, then attaches a
 * WaterScript built from a Lua resource and registers each configured skill's script on it. born
 * copies incoming property data into the existing property objects, rebuilds the collider and
 * resets limit. preCastSkill and attackHit look up skills on that script by id, so they depend on
 * init having run first.
 */
using UnityEngine;
using com.galralor;
using System.IO;
using System.Collections.Generic;

[System.Reflection.Obfuscation(Exclude = true)]
public class GameWaterComponent : GameBuildComponent
{
	private GameObject body;

	private WaterScript mainScript;

	public GameWaterComponent ()
	{

	}

	private void Awake()
	{
		myTransform = transform; 
	}
	
	// Use this for initialization
	private void Start () 
	{
		
	}
	
	// Update is called once per frame
	private void Update () 
	{
		
	}

	public override void born(GameObjectProperty p_originalProperty, GameObjectProperty p_property) 
	{
		// Only logs when camp was flagged as changed and is null; setup carries on either way.
		if(p_property.campChanged && p_property.camp == null)
		{
			GenexLogger.LogError(gameObject.name + "'camp is null");
		}
		// Copies values into the property objects assigned in init rather than replacing those
		// references.
		property.copyData(p_property);

		originalProperty.copyData(p_originalProperty);

		if (mainScript == null) 
		{
			GenexLogger.LogError("mainScript is null!");
		}

		initCollider();

		limit = 0;
	}

	public override void init(HeroInfoConfig p_config, GameObjectProperty p_originalProperty, GameObjectProperty p_property)
	{
		myTransform = transform;
		
		config = p_config;
		
		property = p_property;
		
		originalProperty = p_originalProperty;

		resourceid = config.name;

		loadForm ();

		initPoints ();

		initComponent ();
		
		initScript ();
	}

	private void initComponent()
	{
		skillComponent.init (this);

		visibility = VisibilitySystem.AddVisibilitySystem (ObjectType, gameObject);
	}

	private void initScript()
	{
		// The resource key is the bare file name, e.g. "scripts/water.lua" becomes "water".
		string scriptPath = Path.GetFileNameWithoutExtension (config.script);

		string script = Game.assetsComponent.getLuaResource (scriptPath);

		mainScript = gameObject.AddComponent<WaterScript> ();
		
		mainScript.init (script, this);

		// With no configured skills, only the main script is loaded.
		if (config.skills == null)
						return;

		for(var i =0;i < config.skills.Length; i ++)
		{
			var skill = config.skills[i];

			string skillScriptPath = Path.GetFileNameWithoutExtension (skill.clientScript);

			string skillScript = Game.assetsComponent.getLuaResource (skillScriptPath);

			mainScript.addSkill(skill.name, skillScript, skillScriptPath);
		}
	}

	public override void preCastSkill(CommondCastSkillPreResponse response)
	{
		var skillid = response.skillid;

		var param = response.tname;

		float cd = response.cd;

		//触发技能动作
		if(string.IsNullOrEmpty(skillid) || string.IsNullOrEmpty(param))
		{
			GenexLogger.LogError("The skillid is null or empty");

			return;
		}

		if(mainScript.getSkill(skillid) == null)
		{
			GenexLogger.LogError("The skill with id " + skillid + " not found!");
			
			return;
		}
	
		mainScript.getSkill(skillid).attack (response);
	}

	public override void attackHit(List<AttackHitResponse> datas)
	{
		if (datas != null)
		{
			GameObject go = null;
			
			for(int index = 0; index < datas.Count; index++)
			{
				var data = datas[index];

				// Entries with an unknown skill id, or whose target name matches no object, are
				// skipped silently.
				if(mainScript.getSkill(data.skill_id) != null)
				{
					go = GameObject.Find(data.t_name);
				
					if(go != null)
					{
						mainScript.getSkill(data.skill_id).hit(go, data);
					}
				}
			}
		}
	}
}

[System.Reflection.Obfuscation(Exclude = true)]
public class lockInfo
{
	public string parentName;
	public GameObject effectObj;
}
