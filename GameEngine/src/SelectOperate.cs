/*
 * Base for selection input. Subclasses override init and update and call select, which forwards
 * the target (null allowed) to DelegateGameObjectSelect. cameraFollow forwards to
 * DelegateCameraFollow. Both do nothing when no handler is attached.
 */
using UnityEngine;

public class SelectOperate
{
    public delegate void CameraFollow();

    public delegate void GameObjectSelect(GameObjectComponent targetComponent);

    public GameObjectSelect DelegateGameObjectSelect;

    public CameraFollow DelegateCameraFollow;

    /// <summary>
    /// Mask covering both camps' building, hero and soldier layers plus CampXLayer.
    /// </summary>
    protected int maskLayer = 1 << Constant.CampABuildLayer
                                | 1 << Constant.CampAHeroLayer
                                | 1 << Constant.CampASoldierLayer
                                | 1 << Constant.CampBBuildLayer
                                | 1 << Constant.CampBHeroLayer
                                | 1 << Constant.CampBSoldierLayer
                                | 1 << Constant.CampXLayer;

    private GameObject selectObj;

    public GameObject SelectObj
    {
        get { return selectObj; }
        set { selectObj = value; }
    }

    public virtual void init()
    {
    }

    public virtual void update()
    {
    }

    public virtual void select(GameObjectComponent targetObj)
    {
        // With no subscriber, the selection is silently dropped.
        if (DelegateGameObjectSelect != null)
        {
            DelegateGameObjectSelect(targetObj);
        }
    }

    public void cameraFollow()
    {
        if (DelegateCameraFollow != null)
        {
            DelegateCameraFollow();
        }
    }
}
