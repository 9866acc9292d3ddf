using UnityEngine;

/// <summary>
/// Range circle around the hero: a unit-diameter marker scaled to twice the skill's range.
/// </summary>
public class SkillRangeHelpComponent : SkillHelpComponent
{
    protected override string assetName
    {
        get { return "SkillRange"; }
    }

    protected override void setScale(float range)
    {
        helpObj.transform.localScale = new Vector3(range * 2, 1, range * 2);
    }
}
