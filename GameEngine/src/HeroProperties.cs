/*
 * Hero-specific Properties: after the base constructor has bound the named scene object and loaded
 * its skills, it looks up the player record with the same name and lets more skill data be added
 * later.
 */
using UnityEngine;


[global::System.Reflection.Obfuscation(Exclude = true)]
public class HeroProperties : Properties
{
	public PlayerInfoInGame userData = null;
	public HeroProperties (string p_name, GameObjectProperty p_originalProperty, GameObjectProperty p_property, HeroInfoConfig p_config) 
    : base (p_name, p_originalProperty, p_property, p_config)
	{
        userData = RoomModel.Instance.GetPlayer(name);
    }

    public void addUserSkillBaseDate(string skillid, SkillBasicData[] date)
    {

        // Only the first array stored for a skill id is kept. A repeated id or a null array is
        // ignored, so Dictionary.Add never throws here.
        if (!skillDatas.ContainsKey(skillid) && date != null)
        {
            skillDatas.Add(skillid, date);
        }
        else
        {

        }

    }
}
