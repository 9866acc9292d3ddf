/*
 * Holds an entity's stats and skill data, keyed by the name of its scene GameObject. The object,
 * its transform and its GameObjectComponent are found lazily and cached.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[global::System.Reflection.Obfuscation(Exclude = true)]

public class Properties
{
	public string name;  

	protected GameObject gameObj;
	protected Transform  ts;
	protected GameObjectComponent component;
	
	/// <summary>
	/// The transform is cached from TheObject on first use.
	/// </summary>
	public Transform TheTransform
	{
		get{
			if(ts==null)
			{
				ts=TheObject.transform;
			}
			return ts;
		}
	}

	public GameObjectComponent TheComponent
	{
		get{
			if(component==null&&TheObject!=null)
			{
				component=TheObject.GetComponent<GameObjectComponent> ();   
			}		
			return component;
		}
	}

	/// <summary>
	/// GameObject.Find runs again on each access until an object with this name exists, then the
	/// result is cached.
	/// </summary>
	public GameObject TheObject
	{
		get{
			if(gameObj==null)
			{
				gameObj=GameObject.Find(name);
			}		
			return gameObj;
		}
	}

	public GameObjectProperty property;

	public GameObjectProperty originalProperty;
	
	public HeroInfoConfig config;

	public Dictionary<string, SkillBasicData[]> skillDatas = new Dictionary<string, SkillBasicData[]>();

	public Properties ()
	{
	}

	/// <summary>
	/// The named object must already exist with a GameObjectComponent. Its own property objects are
	/// then overwritten in place with copyData, so the stored fields share state with the
	/// component.
	/// </summary>
	public Properties (string p_name, GameObjectProperty p_originalProperty, GameObjectProperty p_property, HeroInfoConfig p_config)
	{
		name = p_name;
		
		config = p_config;
		
		property = TheComponent.property;
		property.copyData (p_property);
		
		originalProperty = TheComponent.originalProperty;
		originalProperty.copyData(p_originalProperty);

        if (config.skills != null)
		{
			// Each skill's basic data is fetched by its basic key and stored under the skill name.
			// A repeated skill name makes Dictionary.Add throw.
			for (var i = 0; i < config.skills.Length; i++)
			{
				var skillItem = config.skills[i];
				SkillBasicData[] datas =Game.assetsComponent.getSkillBasicData(skillItem.basic);
				skillDatas.Add(skillItem.name, datas);
			}
		}
	}

	public override bool Equals (object obj)
	{
		if (ReferenceEquals (this, obj))
		{
			return true;
		}
		if (string.IsNullOrEmpty (name))
		{
			return false;
		}
		// Another Properties is equal when its name matches; otherwise obj is compared with
		// the name string itself.
		Properties other = obj as Properties;
		if (other != null)
		{
			return name == other.name;
		}
		return name.Equals (obj);
	}

	/// <summary>
	/// The hash comes from name to match the name-based Equals. A null name throws here.
	/// </summary>
	public override int GetHashCode ()
	{
		return name.GetHashCode ();
	}
}
