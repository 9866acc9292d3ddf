/*
 * Collects engine operations that Lua scripts call through an instance handed to them, as
 * BuffScript does when calling its script's init. The methods keep no state between calls. They
 * cover logging, time and random values, camp lookup, bind-point search, skill requests sent to
 * RoomRequestHandler, and direct moves of transforms. They also spawn effects from the asset cache
 * and run raycast checks that shorten flights or jumps at walls and colliders.
 */
using UnityEngine;
using System;
using com.galralor;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class NativeApi
{
    /// <summary>
    /// Script output is written at error level by both println overloads.
    /// </summary>
    public void println(string str)
    {
        Log.LogError(str);
    }

    public void println(string str, float value)
    {
        Log.LogError(str + " :" + value);
    }

    public float deltaTime()
    {
        // Seconds since the last frame, unlike BuffScript's millisecond countdown.
        return Time.deltaTime;
    }

    public int getRandomValue(int start, int end)
    {
        // Unity's integer Range excludes its upper bound, so end + 1 makes end reachable: (1, 3)
        // returns 1, 2 or 3. end must be below int.MaxValue, as end + 1 would wrap around.
        return UnityEngine.Random.Range(start, end + 1);
    }

    public String getEnemyCamp(String camp)
    {
        // Compares against the enum name, case-sensitively; CAMPA maps to CAMPB, and every other
        // value, including CAMPB, null or an unknown name, maps to CAMPA.
        if (Constant.CAMP.CAMPA.ToString().Equals(camp))
        {
            return Constant.CAMP.CAMPB.ToString();
        }

        return Constant.CAMP.CAMPA.ToString();
    }

    public GameObjectComponent getGameObjectComponent(GameObject obj)
    {
        return obj.gameObject.GetComponent<GameObjectComponent>();
    }

    public Transform getGameObjectComponentBindPoint(GameObject obj,string name)
    {
        return Utility.findBindPoint(obj.transform, name);
    }

    public Transform findBindPoint(Transform t, String pointName)
    {
        return Utility.findBindPoint(t, pointName);
    }

    /// <summary>
    /// Every request method sends objects by GameObject name and takes the origin from fromObj's
    /// current position; without a target the name is empty and the point is Vector3.zero.
    /// </summary>
    public void requestSkillTarget(GameObject fromObj, GameObject targetObj, string skillid)
    {
        string fromobj = fromObj.name;
        string target = targetObj != null?targetObj.name:string.Empty;
        Vector3 origin = fromObj.transform.position;
        Vector3 direction = fromObj.transform.forward;
        Vector3 point = targetObj != null ? targetObj.transform.position : Vector3.zero;

        RoomRequestHandler.requestSkill(fromobj, skillid, target, point, origin, direction);
    }

    /// <summary>
    /// The given direction is normalized here, and no target or point is sent.
    /// </summary>
    public void requestSkillDirection(GameObject fromObj, string skillid, Vector3 direction)
    {
        string fromobj = fromObj.name;
        string target = string.Empty;
        Vector3 origin = fromObj.transform.position;
        Vector3 direction_ = direction.normalized;
        Vector3 point = Vector3.zero;

        RoomRequestHandler.requestSkill(fromobj, skillid, target, point, origin, direction_);
    }

    /// <summary>
    /// Sends the caller's point with fromObj's facing as the direction.
    /// </summary>
    public void requestSkillPoint(GameObject fromObj, string skillid, Vector3 point)
    {
        string fromobj = fromObj.name;
        string target = string.Empty;
        Vector3 origin = fromObj.transform.position;
        Vector3 direction = fromObj.transform.forward;
        Vector3 target_point = point;

        RoomRequestHandler.requestSkill(fromobj, skillid, target, target_point, origin, direction);
    }

    public void requestSkill(GameObject fromObj, string skillid)
    {
        string fromobj = fromObj.name;
        string target = string.Empty;
        Vector3 origin = fromObj.transform.position;
        Vector3 direction = fromObj.transform.forward;
        Vector3 target_point = Vector3.zero;

        RoomRequestHandler.requestSkill(fromobj, skillid, target, target_point, origin, direction);
    }

    /// <summary>
    /// The direction is normalized while the point is sent unchanged.
    /// </summary>
    public void requestDirectionSkillWithPoint(GameObject fromObj, string skillid, Vector3 targetPoint, Vector3 direction)
    {
        string fromobj = fromObj.name;
        string target = string.Empty;
        Vector3 origin = fromObj.transform.position;
        Vector3 direction_ = direction.normalized;
        Vector3 target_point = targetPoint;

        RoomRequestHandler.requestSkill(fromobj, skillid, target, target_point, origin, direction_);
    }

    public void bindToTargetObject(GameObject fromOjb, GameObject targetObj, String bindPoint)
    {
        // A missing bind point falls back to the target's root transform; either way the local
        // transform is reset, so fromOjb sits exactly on it and follows it from then on.
        if (fromOjb != null && targetObj != null)
        {
            Transform tsTarget = Utility.findBindPoint(targetObj.transform, bindPoint);
            if (tsTarget == null)
            {
                tsTarget = targetObj.transform;
            }

            fromOjb.transform.parent = tsTarget;
            fromOjb.transform.localPosition = Vector3.zero;
            fromOjb.transform.localRotation = Quaternion.identity;
            fromOjb.transform.localScale = Vector3.one;
        } else
        {
            Log.LogError("Target Object not found!");
        }
    }

    public void forceChangeHight(GameObject targetObj, float deltaY)
    {
        if (targetObj != null)
        {
            Vector3 position = targetObj.transform.position;
            position.y += deltaY;
            // Height never drops below zero: y 1.5 with deltaY -2 ends at 0.
            if (position.y < 0)
            {
                position.y = 0;
            }
            targetObj.transform.position = position;
        }
    }

    public void forceSetHight(GameObject targetObj, float y)
    {
        if (targetObj != null)
        {
            Vector3 position = targetObj.transform.position;
            // Unlike forceChangeHight, the new height is not clamped.
            position.y = y;
            targetObj.transform.position = position;
        }
    }

    public void forceJump(GameObject obj, float deltaX, float deltaY, float t, float y)
    {
        Vector3 gravity = new Vector3(0, -1, 0);

        //foward
        Vector3 position = obj.transform.position;
        // The move is instant, not along an arc: lift by deltaY with a floor at zero, then step
        // deltaX along the object's facing.
        position.y += deltaY;
        if (position.y < 0)
        {
            position.y = 0;
        }
        obj.transform.position = position;
        obj.transform.position = obj.transform.position + deltaX * obj.transform.forward;
    }

    public void moveToObject(GameObjectComponent start, GameObjectComponent end)
    {
        if (start != null && end != null)
        {
            // Aims one unit in front of end, since forward is a unit vector, and cancels start's
            // running tweens first so only this 0.3 second ease-out move acts on it.
            Vector3 endPoint = end.myTransform.position + end.myTransform.forward;
            LeanTween.cancel(start.gameObject);
            LeanTween.move(start.gameObject,endPoint,0.3f).setEase(LeanTweenType.easeOutSine);
        } else
        {
            GenexLogger.LogWarning(" NativeApi moveToObject is start or end is null");
        }
    }

    public GameObject ReleaseEffect(string name, Vector3 targetPoint, Vector3 forword)
    {
        // The cached object is placed and renamed to the requested name; when the cache returns
        // null, the error is logged and null is returned, so callers must check.
        GameObject effObj = Game.assetsComponent.cacheComponent.getGameObject(null, name);
        if (effObj != null)
        {
            effObj.transform.position = targetPoint;
            effObj.transform.forward = forword;
            effObj.name = name;
            return effObj;
        } else
        {
            GenexLogger.LogError("The effect:" + name + " not found");
        }

        return null;
    }

    public GameObject ReleaseEffect(string name, Vector3 targetPoint)
    {
        // Same as the overload above, but the object keeps its current facing.
        GameObject effObj = Game.assetsComponent.cacheComponent.getGameObject(null, name);
        if (effObj != null)
        {
            effObj.transform.position = targetPoint;
            effObj.name = name;
            return effObj;
        } else
        {
            Log.LogError("The effect:" + name + " not found");
        }

        return null;
    }

    public bool toShowText(string fname, GameObject targetObj)
    {
        // targetObj must not be null, since its name is read directly.
        return Utility.isNeedShowAttackResult(fname, targetObj.name);
    }

    public float checkFlyDistance(GameObject obj, float distance, Vector3 direction)
    {
        // direction is a copied struct, so normalizing it leaves the caller's vector unchanged.
        direction.Normalize();
        RaycastHit hit;
        RaycastHit hit1;
        bool flag = Physics.Raycast(obj.transform.position,
                                          direction,
                                          out hit,
                                          distance,
                                          1 << Constant.WallLayer);
        if (flag)
        {
            Vector3 target = obj.transform.position + direction * distance;
            // Unity raycasts do not report a collider they start inside, so this backward ray
            // misses when the end point lands inside the wall; if it hits, the end point lies
            // clear beyond the wall and the full distance is allowed.
            flag = Physics.Raycast(target,
                                   -1 * direction,
                                   out hit1,
                                   distance,
                                   1 << Constant.WallLayer);
            if (flag)
            {
                return distance;
            }
            else
            {
                // Stops 0.3 short of the wall: distance 5 with a wall at 2 gives 1.7. A hit closer
                // than 0.3 gives a negative value.
                return hit.distance - 0.3f;
            }
        }

        return distance;
    }

    public Vector3 checkJumpPoint(GameObject obj, float distance, Vector3 direction)
    {
        RaycastHit hit, hit1;
        Vector3 result = Vector3.zero;
        direction.Normalize();
        // y is zeroed after normalizing, so a sloped direction shortens the step: (0.6, 0.8, 0)
        // becomes (0.6, 0, 0) and the result lies only 0.6 * distance away.
        direction.y = 0;
        bool flag = Physics.Raycast(obj.transform.position,
                                          direction,
                                          out hit,
                                          distance,
                                          1 << Constant.ColliderLayer);
        result = obj.transform.position + direction * distance;
        if (flag)
        {
            // The backward ray tests the terrain layer from the end point; if it finds no terrain,
            // the jump stops at the collider hit point instead of the end point.
            flag = Physics.Raycast(result,
                                   -1 * direction,
                                   out hit1,
                                   distance,
                                   1 << Constant.TerrainLayer);
            if (!flag)
            {
                result = hit.point;
            }
        }

        return result;
    }

    public float getDistance(Vector3 p1, Vector3 p2)
    {
        return Vector3.Distance(p1, p2);
    }
}
