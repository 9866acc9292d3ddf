using UnityEngine;

/// <summary>
/// Projectile that flies straight along a direction at a fixed speed and is removed after
/// covering range. The Lua script reports the units it hits through hit; a stopable projectile
/// ends at its first hit, any other one flies on through.
/// </summary>
[global::System.Reflection.Obfuscation(Exclude = true)]
public class ThrowDirectionScript : MonoBehaviour
{
    GameObjectComponent farComponent;
    ThrowResource resource;
    Transform myTransform;
    float speed;
    float range;
    float distance = 0;
    bool finish = false;

    public void init(ThrowResource p_resource, GameObjectComponent p_farComponent, Vector3 p_direction, float p_speed, float p_range)
    {
        resource = p_resource;
        farComponent = p_farComponent;
        speed = p_speed;
        range = p_range;
        myTransform = transform;
        if (p_direction != Vector3.zero)
        {
            myTransform.forward = p_direction;
        }
    }

    void Update()
    {
        if (!finish)
        {
            float step = speed * Time.deltaTime;
            myTransform.position = myTransform.position + myTransform.forward * step;
            distance += step;
            if (distance >= range)
            {
                finish = true;
                Utility.stopEffect(gameObject);
            }
        }
    }

    public void hit(GameObject targetObj)
    {
        if (finish)
        {
            return;
        }
        GameObjectComponent targetComponent = targetObj != null ? targetObj.GetComponent<GameObjectComponent>() : null;
        finish = ThrowScript.hit(gameObject, resource, farComponent, targetComponent, null);
    }
}
