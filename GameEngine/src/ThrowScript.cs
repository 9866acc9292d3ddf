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
            hit(gameObject, resource, farComponent, targetComponent, null);
            finish = true;
            return;
        }
        myTransform.LookAt(targetP);
        myTransform.position = myTransform.position + myTransform.forward * step;
    }

    /// <summary>
    /// The hit of a thrown object, for this and the direction and point throws, as FlyParabola's:
    /// the hit effect, keyed under the thrower's skin, plays on the target's bind point, or at the
    /// point for a throw at a point; a stopable projectile is removed, and true returned.
    /// </summary>
    public static bool hit(GameObject throwObj, ThrowResource resource, GameObjectComponent farComponent, GameObjectComponent targetComponent, Vector3? point)
    {
        if (!string.IsNullOrEmpty(resource.hitAsset))
        {
            string key = string.IsNullOrEmpty(farComponent.key) ? resource.hitAsset : farComponent.key + "." + resource.hitAsset;
            if (targetComponent != null && !string.IsNullOrEmpty(resource.bindPoint))
            {
                targetComponent.showCommondSkillEffect(key, resource.bindPoint);
            }
            else if (point.HasValue)
            {
                Utility.releaseEffect(key, point.Value);
            }
        }
        if (resource.stopable)
        {
            Utility.stopEffect(throwObj);
        }
        return resource.stopable;
    }
}
