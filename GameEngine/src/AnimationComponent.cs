/*
 * Drives legacy Unity Animation playback on a body object, with one-shot, looping and movement
 * clips. Each play method first logs an error and stops if the object is null, the clip name is
 * empty or the clip is missing. Most methods then cache the clip's AnimationState in a dictionary
 * keyed by name, stop all clips and start the requested one. The period-based variants scale the
 * playback speed so that one cycle lasts the requested number of seconds. The movement path tracks
 * a single state, and updateSpeed later rescales that state.
 */
using System.Collections.Generic;
using com.galralor;
using UnityEngine;

public class AnimationComponent
{
    /// <summary>
    /// Holds the one movement clip being driven: its object, its state, the last requested speed,
    /// and the speed that maps to a playback rate of 1.
    /// </summary>
    private class MoveInfo
    {
        public GameObject targetObj;
        public AnimationState state;
        public float currentSpeed;
        /// <summary>
        /// Playback rate is the current speed divided by this value, so a speed of 5 gives a rate
        /// of 2.
        /// </summary>
        public float standardSpeed = 2.5f;
    }

    /// <summary>
    /// Keyed by clip name only, so a state cached from one object is reused for another object's
    /// clip of the same name. Entries are added on first play and never removed.
    /// </summary>
    Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

    MoveInfo moveInfo = new MoveInfo();

    /// <summary>
    /// Changes only the tracked movement clip, and only while it is enabled. Non-positive speeds
    /// are ignored, so the rate never becomes zero or negative. For example, a speed of 1.25 gives
    /// a rate of 0.5.
    /// </summary>
    public void updateSpeed(float speed)
    {
        if (speed <= 0)
        {
            return;
        }
        if (moveInfo.state != null && moveInfo.state.enabled)
        {
            moveInfo.currentSpeed = speed;
            moveInfo.state.speed = moveInfo.currentSpeed / moveInfo.standardSpeed;
        }
    }

    public void playMoveAction(GameObject bodyObj, string p_actionName, float speed)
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
            // The message takes its name from the body's grandparent transform.
            GenexLogger.LogError(bodyObj.transform.parent.parent.name + "'s " + p_actionName + " action not found!");
            return;
        }

        // The tracked state is replaced only when nothing is tracked yet or the body has changed.
        // On the same body, the first clip's state and stored speed are kept, and the speed passed
        // here is not stored.
        if (moveInfo.state == null || moveInfo.targetObj != bodyObj)
        {
            moveInfo.targetObj = bodyObj;
            moveInfo.currentSpeed = speed;
            moveInfo.state = bodyObj.animation[p_actionName];
            moveInfo.state.wrapMode = WrapMode.Loop;
        }

        moveInfo.state.speed = moveInfo.currentSpeed / moveInfo.standardSpeed;

        // The clip restarts only when it is not already playing, so repeated calls each frame do
        // not reset it to its first frame.
        if (!bodyObj.animation.IsPlaying(p_actionName))
        {
            bodyObj.animation.Stop();
            bodyObj.animation.Play(p_actionName);
        }
    }

    /// <summary>
    /// Plays the clip once, stretched or compressed so that it lasts period seconds.
    /// </summary>
    public void playAction(GameObject bodyObj, string p_actionName, float period)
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

        if (!states.ContainsKey(p_actionName))
        {
            states.Add(p_actionName, bodyObj.animation[p_actionName]);
        }

        // Playback stops before the period check, so an invalid period leaves the object with no
        // clip playing.
        bodyObj.animation.Stop();
        float actionPeriod = bodyObj.animation[p_actionName].length;
        // 动作周期为0时说明动作没有设定
        if ((period > 0) && (actionPeriod > 0))
        {
            states[p_actionName].wrapMode = WrapMode.Once;
            // For example, a 1.5 s clip with a period of 0.5 gives a speed of 3.
            states[p_actionName].speed = actionPeriod / period;
            bodyObj.animation.Play(p_actionName);
        }
        else
        {
            GenexLogger.LogError("The period is zero or action period is zero");
        }
    }

    /// <summary>
    /// Loops the clip at whatever speed its state already has, and leaves it untouched if it is
    /// already playing.
    /// </summary>
    public void playCrossFadeLoopAction(GameObject bodyObj, string p_actionName)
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

        if (!states.ContainsKey(p_actionName))
        {
            states.Add(p_actionName, bodyObj.animation[p_actionName]);
        }

        if (bodyObj.animation.IsPlaying(p_actionName))
        {
            return;
        }
        bodyObj.animation.Stop();
        states[p_actionName].wrapMode = WrapMode.Loop;
        bodyObj.animation.Play(p_actionName);
    }

    /// <summary>
    /// Loops the clip at a rate of length divided by period.
    /// </summary>
    public void playLoopAction(GameObject bodyObj, string p_actionName, float period)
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

        if (!states.ContainsKey(p_actionName))
        {
            states.Add(p_actionName, bodyObj.animation[p_actionName]);
        }

        float actionPeriod = bodyObj.animation[p_actionName].length;

        // While the clip is already playing, only its rate is updated, so the loop carries on
        // without restarting.
        if (bodyObj.animation.IsPlaying(p_actionName))
        {
            bodyObj.animation[p_actionName].speed = actionPeriod / period;
            return;
        }

        bodyObj.animation.Stop();
        if ((period > 0) && (actionPeriod > 0))
        {
            states[p_actionName].wrapMode = WrapMode.Loop;
            states[p_actionName].speed = actionPeriod / period;
            bodyObj.animation.Play(p_actionName);
        }
        else
        {
            GenexLogger.LogError("The period is zero or action period is zero");
        }
    }

    /// <summary>
    /// Plays the clip once at its stored speed. Returns the clip's length in seconds, or 0 when any
    /// check fails. The returned length does not account for the speed.
    /// </summary>
    public float playAction(GameObject bodyObj, string p_actionName)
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
            GenexLogger.LogError(bodyObj.transform.parent.parent.name + "'s " + p_actionName + " action not found!");
            return 0;
        }

        if (!states.ContainsKey(p_actionName))
        {
            states.Add(p_actionName, bodyObj.animation[p_actionName]);
        }

        bodyObj.animation.Stop();
        states[p_actionName].wrapMode = WrapMode.Once;
        bodyObj.animation.Play(p_actionName);

        return bodyObj.animation[p_actionName].length;
    }

    /// <summary>
    /// Loops the clip at its stored speed unless it is already playing.
    /// </summary>
    public void playLoopAction(GameObject bodyObj, string p_actionName)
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

        if (!states.ContainsKey(p_actionName))
        {
            states.Add(p_actionName, bodyObj.animation[p_actionName]);
        }

        if (bodyObj.animation.IsPlaying(p_actionName))
        {
            return;
        }

        AnimationState state = this.states[p_actionName];
        state.wrapMode = WrapMode.Loop;

        bodyObj.animation.Stop();
        bodyObj.animation.Play(p_actionName);
    }

    /// <summary>
    /// Stops only the named clip. Returns 0 in every case.
    /// </summary>
    public float cancelAction(GameObject bodyObj, string p_actionName)
    {
        if (bodyObj != null && bodyObj.animation[p_actionName] != null)
        {
            GenexLogger.LogError("Stop Animation :" + p_actionName);
            bodyObj.animation.Stop(p_actionName);
        }
        return 0;
    }

    /// <summary>
    /// Stops every clip on the object. Returns 0 either way.
    /// </summary>
    public float stopAction(GameObject bodyObj)
    {
        if (bodyObj != null)
        {
            GenexLogger.LogError("Stop Animation :");
            bodyObj.animation.Stop();
        }
        return 0;
    }
}
