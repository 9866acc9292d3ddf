using UnityEngine;

/// <summary>
/// Projectile that homes on a target's bind point at a fixed speed in units per second and hits
/// on arrival. It is removed if the target point goes away first.
/// </summary>
[global::System.Reflection.Obfuscation(Exclude = true)]
public class ThrowScript : MonoBehaviour
{
    Transform targetTs;
    GameObjectComponent targetComponent;
    GameObjectComponent farComponent;
    ThrowResource resource;
    Transform myTransform;
    float speed;
    bool finish = false;
    string key = string.Empty;

    public void init(ThrowResource p_resource, Transform p_targetTs, GameObjectComponent p_targetComponent, GameObjectComponent p_farComponent, float p_speed)
    {
        resource = p_resource;
        targetTs = p_targetTs;
        targetComponent = p_targetComponent;
        farComponent = p_farComponent;
        speed = p_speed;
        myTransform = transform;
    }

    void Update()
    {
        if (!finish)
        {
            move();
        }
    }

    void move()
    {
        if (targetTs == null)
        {
            Utility.stopEffect(gameObject);
            finish = true;
            return;
        }
        Vector3 targetP = targetTs.position;
        float step = speed * Time.deltaTime;
        if (Vector3.Distance(myTransform.position, targetP) <= step)
        {
            myTransform.position = targetP;
            hit();
            finish = true;
            return;
        }
        myTransform.LookAt(targetP);
        myTransform.position = myTransform.position + myTransform.forward * step;
    }

    /// <summary>
    /// Same as FlyParabola: the hit effect plays on the target's bind point, and a stopable
    /// projectile is removed.
    /// </summary>
    void hit()
    {
        if (!string.IsNullOrEmpty(resource.hitAsset) && !string.IsNullOrEmpty(resource.bindPoint) && targetComponent != null)
        {
            if (!string.IsNullOrEmpty(farComponent.key))
            {
                key = farComponent.key + "." + resource.hitAsset;
            }
            else
            {
                key = resource.hitAsset;
            }
            targetComponent.showCommondSkillEffect(key, resource.bindPoint);
        }
        if (resource.stopable)
        {
            Utility.stopEffect(gameObject);
        }
    }
}
