/*
 * Skill button that casts on the currently selected target. While it is held, a range helper is
 * kept centred on the hero. On click it checks, in this order, skill level, cooldown, selection,
 * MP, energy, rage, target life and target validity. The first failure is reported through
 * MenuManager; if all pass, operate is asked to cast.
 */
using UnityEngine;

public class TapSkillComponent : SkillReleaseComponent
{
    bool isClicked;
    GameObject selectedObj;

    bool isPressBegin = false;
    Vector3 firstTap = Constant.NoPosition;
    int fingerid = -1;

    /// <summary>
    /// The range helper is shown only while the button is held.
    /// </summary>
    SkillHelpComponent helpComponent = new SkillRangeHelpComponent();

    #region unity
    void Start()
    {
	
    }

    void Update()
    {

        // While held, the helper is recentred on the hero every frame.
        if (isPressBegin == true)
        {
            helpComponent.updatePosition(heroTransform.position, Vector3.zero);
        }
    }
    #endregion

    /// <summary>
    /// base.init runs first, since component is used right after it for ROOTTransform and the skill
    /// data.
    /// </summary>
    public override void init(string skillid)
    {
        base.init(skillid);
        helpComponent.init(skillid);
        heroTransform = component.ROOTTransform;

        basicData = component.getSkillBasicData(skillid);
    }

    public override void updateBasicData(SkillBasicData p_basicData)
    {
        base.updateBasicData(p_basicData);
        helpComponent.updateSkillData(p_basicData);
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    void OnPress(bool pressed)
    {
        // Without operate the press is ignored entirely and the helper never appears; otherwise
        // the camera follow runs on both press and release.
        if (operate == null)
            return;

        if (operate != null)
            operate.cameraFollow();

        if (pressed == true)
        {
            isPressBegin = true;
        }
        else
        {
            isPressBegin = false;
            helpComponent.finish();
        }
    }

    /// <summary>
    /// The helper is hidden first, so it clears even when a check fails.
    /// </summary>
    public void OnClick()
    {
        helpComponent.finish();
        if (status.level == 0)
        {
            MenuManager.getMenuManager().notHaveSkill();
            return;
        }

        if (status.cd > 0)
        {
            MenuManager.getMenuManager().skillInCD();
            return;
        }

        GameObjectComponent targetComponent = OperateManager.getOperateManager().getSelectObject();
        if (targetComponent == null)
        {
            MenuManager.getMenuManager().noSelectedTarget();
            return;
        }


        // Costs are re-read on every click rather than taken from the copy stored by init or
        // updateBasicData.
        basicData = component.getSkillBasicData(skillid);

        if (basicData.mp > component.property.mp)
        {
            MenuManager.getMenuManager().notEnoughMP();
            return;
        }

        if (basicData.ep > component.property.ep)
        {
            MenuManager.getMenuManager().notEnoughEnergy();
            return;
        }

        if (basicData.rp > component.property.rp)
        {
            MenuManager.getMenuManager().notEnoughAngery();
            return;
        }


        // A dead target is deselected with no message instead of being cast on.
        if (!targetComponent.IsAlive)
        {
            OperateManager.getOperateManager().cancelSelectObect();
            return;
        }

        if (Utility.isSkillTarget(skillid, targetComponent))
        {
            operate.requestSkillObject(skillid, targetComponent.gameObject);
        }
        else
        {
            MenuManager.getMenuManager().selectedNotTarget();
        }
    }
}
