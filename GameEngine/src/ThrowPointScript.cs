using UnityEngine;

/// <summary>
/// Projectile thrown to a ground point. It covers the flat distance at speed units per second and
/// arcs above the straight line: it starts rising at hspeed units per second and comes back down
/// onto the point, so hspeed 0 flies straight. The hit effect plays at the point on arrival.
/// </summary>
[global::System.Reflection.Obfuscation(Exclude = true)]
public class ThrowPointScript : MonoBehaviour
{
    Vector3 startP;
    Vector3 targetP;
    GameObjectComponent farComponent;
    ThrowResource resource;
    Transform myTransform;
    float hspeed;
    float fullTime;
    float curTime = 0;
    bool finish = false;

    public void init(ThrowResource p_resource, GameObjectComponent p_farComponent, Vector3 p_point, float p_speed, float p_hspeed)
    {
        resource = p_resource;
        farComponent = p_farComponent;
        targetP = p_point;
        hspeed = p_hspeed;
        myTransform = transform;
        startP = myTransform.position;
        fullTime = p_speed > 0 ? Utility.getNoHeightDistance(startP, targetP) / p_speed : 0;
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
        curTime += Time.deltaTime;
        if (curTime >= fullTime)
        {
            myTransform.position = targetP;
            ThrowScript.hit(gameObject, resource, farComponent, null, targetP);
            finish = true;
            return;
        }
        float t = curTime / fullTime;
        Vector3 p = startP + (targetP - startP) * t;
        p.y += hspeed * curTime * (1 - t);
        myTransform.LookAt(p);
        myTransform.position = p;
    }
}
