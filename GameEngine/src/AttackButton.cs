/*
 * Turns the attack button's object into a trigger for one skill: init adds an
 * AttackSkillComponent, fed with the skill's basic data, and an AutoSkillComponent, both keyed to
 * the same skill id.
 */
using UnityEngine;

public class AttackButton : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void init(string skillid)
    {
        AttackSkillComponent attackSkillComponent = gameObject.AddComponent<AttackSkillComponent>();
        attackSkillComponent.init(skillid);
        // The basic data is looked up for the local player's copy of this skill.
        SkillBasicData data = RoomModel.Instance.getSkillBasicData(RoomModel.Instance.getPlayerSelfName(), skillid);
        attackSkillComponent.updateBasicData(data);


        AutoSkillComponent autoSkillComponent = gameObject.AddComponent<AutoSkillComponent>();
        autoSkillComponent.init(skillid);

    }
}
