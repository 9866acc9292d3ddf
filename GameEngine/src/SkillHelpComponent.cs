using UnityEngine;

/// <summary>
/// Aiming helper shown while a skill button is held: a marker at the hero turned toward the aim
/// direction and stretched to the skill's range. finish removes it.
/// </summary>
public class SkillHelpComponent
{
    protected string skillid;

    protected SkillBasicData basicData;

    protected GameObject helpObj;

    protected virtual string assetName
    {
        get { return "SkillDirection"; }
    }

    public virtual void init(string p_skillid)
    {
        skillid = p_skillid;
    }

    public virtual void updateSkillData(SkillBasicData p_basicData)
    {
        basicData = p_basicData;
    }

    /// <summary>
    /// A zero direction keeps the marker's last facing.
    /// </summary>
    public virtual void updatePosition(Vector3 position, Vector3 direction)
    {
        if (helpObj == null)
        {
            create();
        }
        helpObj.transform.position = position;
        if (direction != Vector3.zero)
        {
            helpObj.transform.rotation = Quaternion.LookRotation(direction);
        }
    }

    public virtual void finish()
    {
        if (helpObj != null)
        {
            GameObject.Destroy(helpObj);
            helpObj = null;
        }
    }

    protected virtual void setScale(float range)
    {
        helpObj.transform.localScale = new Vector3(1, 1, range);
    }

    private void create()
    {
        helpObj = Game.assetsComponent.cacheComponent.getGameObject(null, assetName);
        // Without the cached marker an empty object still carries the position.
        if (helpObj == null)
        {
            helpObj = new GameObject();
        }
        helpObj.name = assetName;
        Utility.changeGameObjectLayer(helpObj, Constant.SelectLayer);
        setScale(basicData != null ? basicData.range : 1);
    }
}
