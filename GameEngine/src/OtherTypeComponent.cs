/*
 * Switches the skill button layout between two sets of anchors, using the bottom-of-screen
 * operation setting read at Start. InitUIType moves the first child of each skill and command
 * anchor to its paired anchor, or back, and moves every SkillButton's level-up button under its
 * top or left node. It works on the instance returned by FindObjectOfType, which is this object
 * only when the scene has just one.
 */
using UnityEngine;
using com.galralor;

public class OtherTypeComponent : MonoBehaviour
{
    public Transform SkillNode1;
    public Transform SkillNode2;
    public Transform SkillNode3;
    public Transform SkillNode4;

    public Transform CommondSkillNode1;
    public Transform CommondSkillNode2;

    public Transform OldSkillNode1;
    public Transform OldSkillNode2;
    public Transform OldSkillNode3;
    public Transform OldSkillNode4;

    public Transform OldCommondSkillNode1;
    public Transform OldCommondSkillNode2;


	void Start () 
    {
        if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_Type_ScreenBottom))
        {
            // True selects the bottom layout, false the default one.
            InitUIType(true);
        }
        else
        {
            InitUIType(false);
        }
        
    }
	
	// Update is called once per frame
	void Update () 
    {
	}


    public void InitUIType(bool bottom)
    {
        if (bottom)
        {
            OtherTypeComponent other = FindObjectOfType<OtherTypeComponent>();
            // In bottom mode each button leaves its usual anchor for the matching Old anchor; the
            // else branch moves them back the other way.
            ChangeChild(other.SkillNode1, other.OldSkillNode1);
            ChangeChild(other.SkillNode2, other.OldSkillNode2);
            ChangeChild(other.SkillNode3, other.OldSkillNode3);
            ChangeChild(other.SkillNode4, other.OldSkillNode4);
            ChangeChild(other.CommondSkillNode1, other.OldCommondSkillNode1); 
            ChangeChild(other.CommondSkillNode2, other.OldCommondSkillNode2);

            // Only SkillButtons that exist when this runs are moved; buttons created later are
            // left where their prefab puts them.
            SkillButton[] allSkill = FindObjectsOfType<SkillButton>();
            for (int i = 0; i < allSkill.Length; i++)
            {
                allSkill[i].levelUpBtn.transform.parent = allSkill[i].topNode;
                allSkill[i].levelUpBtn.transform.localPosition = Vector3.zero;
            }
        }
        else
        {
            OtherTypeComponent other = FindObjectOfType<OtherTypeComponent>();
            ChangeChild(other.OldSkillNode1, other.SkillNode1);
            ChangeChild(other.OldSkillNode2, other.SkillNode2);
            ChangeChild(other.OldSkillNode3, other.SkillNode3);
            ChangeChild(other.OldSkillNode4, other.SkillNode4);
            ChangeChild(other.OldCommondSkillNode1, other.CommondSkillNode1); 
            ChangeChild(other.OldCommondSkillNode2, other.CommondSkillNode2);

            SkillButton[] allSkill = FindObjectsOfType<SkillButton>();
            for (int i = 0; i < allSkill.Length; i++)
            {
                allSkill[i].levelUpBtn.transform.parent = allSkill[i].leftNode;
                allSkill[i].levelUpBtn.transform.localPosition = Vector3.zero;
            }
        }
    }
    /// <summary>
    /// Moves only the first child of t1 into t2 and then zeroes the local position of t2's first
    /// child, which is the moved one when t2 was empty. If t1 has no children, nothing happens.
    /// </summary>
    private void ChangeChild(Transform t1, Transform t2)
    {
        if (t1.childCount > 0)
        {
            t1.GetChild(0).parent = t2;
            t2.GetChild(0).localPosition = Vector3.zero;
        }
    }
}
