/*
 * Each request method forwards its arguments unchanged to its delegate, and does nothing when that
 * delegate is unset. init and update are empty here and exist for subclasses to override. The
 * delegates are public fields, so assigning with = replaces an earlier handler, while += chains
 * several.
 */
using UnityEngine;

/// <summary>
/// Base for skill input. Subclasses bind their skill button components in init; the components
/// call the request methods, which forward to the delegates the operate manager sets.
/// </summary>
public class SkillOperate
{
    public delegate void SkillRequest(string skillid);

    public delegate void SkillRequestObject(string skillid, GameObject targetObj);

    public delegate void SkillRequestPoint(string skillid, Vector3 point);

    /// <summary>
    /// Same signature as SkillRequestPoint, but a separate delegate type, so the area handler is
    /// wired apart from the point handler.
    /// </summary>
    public delegate void SkillAreaPoint(string skillid, Vector3 point);

    public delegate void SkillRequestDirection(string skillid, Vector3 point);

    public delegate void SkillLongPress(string skillid, Transform source);

    public delegate void CameraFollow();

    public SkillRequest DelegateSkillRequest;
    public SkillRequestObject DelegateSkillRequestObject;
    public SkillRequestPoint DelegateSkillRequestPoint;
    public SkillAreaPoint DelegateSkillAreaPoint;
    public SkillRequestDirection DelegateSkillRequestDirection;
    /// <summary>
    /// NoneSkillComponent calls beginLongPress after a 0.5 second hold and endLongPress when that
    /// hold is released.
    /// </summary>
    public SkillLongPress DelgateSkillBeginLongPress;
    public SkillLongPress DelegateSkillEndLongPress;
    public CameraFollow DelegateCameraFollow;

    public virtual void init()
    {
    }

    public virtual void update()
    {
    }

    /// <summary>
    /// NoneSkillComponent calls this only after canRelease has passed.
    /// </summary>
    public void requestSkill(string skillid)
    {
        if (DelegateSkillRequest != null)
        {
            DelegateSkillRequest(skillid);
        }
    }

    public void requestSkillObject(string skillid, GameObject targetObj)
    {
        if (DelegateSkillRequestObject != null)
        {
            DelegateSkillRequestObject(skillid, targetObj);
        }
    }

    public void requestSkillPoint(string skillid, Vector3 point)
    {
        if (DelegateSkillRequestPoint != null)
        {
            DelegateSkillRequestPoint(skillid, point);
        }
    }

    public void requestSkillAreaPoint(string skillid, Vector3 point)
    {
        if (DelegateSkillAreaPoint != null)
        {
            DelegateSkillAreaPoint(skillid, point);
        }
    }

    /// <summary>
    /// point is a world point; the handler turns it into a direction from the hero.
    /// </summary>
    public void requestSkillDirection(string skillid, Vector3 point)
    {
        if (DelegateSkillRequestDirection != null)
        {
            DelegateSkillRequestDirection(skillid, point);
        }
    }

    public void beginLongPress(string skillid, Transform source)
    {
        if (DelgateSkillBeginLongPress != null)
        {
            DelgateSkillBeginLongPress(skillid, source);
        }
    }

    public void endLongPress(string skillid, Transform source)
    {
        if (DelegateSkillEndLongPress != null)
        {
            DelegateSkillEndLongPress(skillid, source);
        }
    }

    /// <summary>
    /// NoneSkillComponent calls this on every click before its release checks, so the camera
    /// follows even when the cast is refused.
    /// </summary>
    public void cameraFollow()
    {
        if (DelegateCameraFollow != null)
        {
            DelegateCameraFollow();
        }
    }
}
