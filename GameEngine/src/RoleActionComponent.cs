/*
 * Plays clips on the legacy Animation component of one body GameObject, set by init. The overloads
 * with a period stretch a clip to that duration, while the others play it at the clip's current
 * speed. The loop variants leave a clip that is already playing running instead of restarting it.
 * Each play method first checks the body, the name and the clip, and on any failure it logs an
 * error and returns.
 */
using UnityEngine;

using com.galralor;

public class RoleActionComponent
{
    private GameObject bodyObj;

    private GameObjectComponent component;

    private string lastActionName;

    public void init(GameObject p_bodyObj)
    {
        bodyObj = p_bodyObj;
        // Stopping here clears whatever the body was playing before it was bound.
        if (bodyObj.animation != null)
        {
            bodyObj.animation.Stop();
        }
    }


    /// <summary>
    /// 播放动作，在指定时间内播放完
    /// </summary>
    /// <param name="p_actionName"></param>
    /// <param name="period">播放整个动作所用时间</param>
    public virtual void playAction(string p_actionName, float period)
    {
        if (bodyObj == null)
        {
            GenexLogger.LogError("bodyObj is null");
            return;
        }
        if (string.IsNullOrEmpty(p_actionName))
        {
            GenexLogger.LogError("action is null");
            return;
        }

        if (bodyObj.animation[p_actionName] == null)
        {
            // The error text reads the name of the body's grandparent, so this path expects the
            // body to sit at least two levels below a root.
            GenexLogger.LogError(bodyObj.transform.parent.parent.name + "'s " + p_actionName + " action not found!");
            return;
        }

        float length = bodyObj.animation[p_actionName].length;

        if (period > 0 && length > 0)
        {
            bodyObj.animation[p_actionName].wrapMode = WrapMode.Once;
            // Speed scales the clip to fit the period. For example, a 2-second clip with period
            // 0.5 plays at speed 4.
            bodyObj.animation[p_actionName].speed = length / period;
            bodyObj.animation.Play(p_actionName);
        }
        else
        {
            GenexLogger.LogError("The period is zero or action period is zero");
        }
    }

    public virtual void playLoopAction(string p_actionName, float period)
    {
        if (bodyObj == null)
        {
            GenexLogger.LogError("bodyObj is null");
            return;
        }

        if (string.IsNullOrEmpty(p_actionName))
        {
            GenexLogger.LogError("action is null");
            return;
        }

        if (bodyObj.animation[p_actionName] == null)
        {
            GenexLogger.LogError(bodyObj.transform.transform.name + "'s " + p_actionName + " action not found!");
            return;
        }
        float length = bodyObj.animation[p_actionName].length;
        // A loop that is already playing only has its speed changed, so the running cycle is not
        // restarted. This path does not reach the period check below.
        if (bodyObj.animation.IsPlaying(p_actionName))
        {
            bodyObj.animation[p_actionName].speed = length / period;
            return;
        }
        
        if (period > 0 && length > 0)
        {
            bodyObj.animation[p_actionName].wrapMode = WrapMode.Loop;
            bodyObj.animation[p_actionName].speed = length / period;
            bodyObj.animation.Play(p_actionName);
        }
        else
        {
            GenexLogger.LogError("The period is zero or action period is zero");
        }
    }


    /// <summary>
    /// 播放一次动作，如果重复，则重头开始
    /// </summary>
    /// <param name="p_actionName"></param>
    /// <returns></returns>
    public virtual float playAction(string p_actionName)
    {
        if (bodyObj == null)
        {
            GenexLogger.LogError("bodyObj is null");
            return 0;
        }

        if (string.IsNullOrEmpty(p_actionName))
        {
            GenexLogger.LogError("action is null");
            return 0;
        }

        if (bodyObj.animation[p_actionName] == null)
        {
            GenexLogger.LogError(this.bodyObj.transform.parent.parent.name + "'s " + p_actionName + " action not found!");
            return 0;
        }

        bodyObj.animation[p_actionName].wrapMode = WrapMode.Once;
        bodyObj.animation.Play(p_actionName);
        // Returns the clip length as stored, not divided by its speed. Every failure path returns
        // 0.
        return bodyObj.animation[p_actionName].length;
    }


    /// <summary>
    /// 播放循环动作，如果是相同动作则不重头开始，如果是不同动作则重头开始
    /// </summary>
    /// <param name="p_actionName"></param>
    /// <returns></returns>
    public virtual void playLoopAction(string p_actionName)
    {
        if (bodyObj == null)
        {
            GenexLogger.LogError("bodyObj is null");
            return;
        }
        if (string.IsNullOrEmpty(p_actionName))
        {
            GenexLogger.LogError("action is null");
            return;
        }
        if (bodyObj.animation[p_actionName] == null)
        {
            GenexLogger.LogError(bodyObj.transform.parent.parent.name + "'s " + p_actionName + " action not found!");
            return;
        }
        // If the same clip is already playing, it continues from where it is. A different clip
        // starts from the beginning.
        if (bodyObj.animation.IsPlaying(p_actionName))
        {
            return;
        }
        bodyObj.animation[p_actionName].wrapMode = WrapMode.Loop;
        bodyObj.animation.Play(p_actionName);
    }


    /// <summary>
    /// Stops only the named clip, and only if the body has it. It returns 0 in every case, as
    /// stopAction does.
    /// </summary>
    public virtual float cancelAction(string p_actionName)
	{
        if (bodyObj != null && bodyObj.animation[p_actionName] != null)
        {
			GenexLogger.LogError("Stop Animation :" + p_actionName);
            bodyObj.animation.Stop(p_actionName);
        }
		return 0f;
	}

    public virtual float stopAction()
    {
        if (bodyObj != null)
        {
			GenexLogger.LogError("Stop Animation :");
            bodyObj.animation.Stop();
        }
        return 0f;

    }

}
