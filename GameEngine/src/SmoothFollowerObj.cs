using UnityEngine;

/// <summary>
/// Smooths a followed point. Update takes the target and a time stamp in seconds, estimates the
/// target's velocity from the previous call, and eases the position toward where the target will
/// be prediction seconds ahead, closing the gap over about smoothingTime seconds.
/// </summary>
public class SmoothFollowerObj
{
    private Vector3 position;

    private Vector3 targetPosition;

    private Vector3 velocity;

    private float smoothingTime;

    private float prediction;

    private float lastTime = -1;

    public SmoothFollowerObj(float p_smoothingTime, float p_prediction)
    {
        smoothingTime = p_smoothingTime;
        prediction = p_prediction;
    }

    public Vector3 Update(Vector3 p_targetPosition, float time)
    {
        float deltaTime = lastTime < 0 ? 0 : time - lastTime;
        lastTime = time;
        // The first call, or two calls at the same time, only records the target.
        if (deltaTime <= 0)
        {
            targetPosition = p_targetPosition;
            return position;
        }
        float d = smoothingTime > 0 ? Mathf.Min(1f, deltaTime / smoothingTime) : 1f;
        velocity = velocity + ((p_targetPosition - targetPosition) / deltaTime - velocity) * d;
        targetPosition = p_targetPosition;
        position = position + (targetPosition + velocity * prediction - position) * d;
        return position;
    }

    /// <summary>
    /// Jumps to p_position and forgets the motion so far; the next Update only records its target.
    /// </summary>
    public void updatePosition(Vector3 p_position)
    {
        position = p_position;
        targetPosition = p_position;
        velocity = Vector3.zero;
        lastTime = -1;
    }
}
