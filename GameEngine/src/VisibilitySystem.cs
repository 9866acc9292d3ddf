using UnityEngine;

/// <summary>
/// Whether the local player's side can see a unit. Units of the own side (a Home type bit and no
/// enemy bit) are always seen. Any other unit is unseen while hidden, or while it stands in grass
/// that no unit of the own side stands in.
/// </summary>
public class VisibilitySystem : MonoBehaviour
{
    private const int HomeTypes = Constant.TYPE_HomeSelf | Constant.TYPE_HomeHero | Constant.TYPE_HomeSoldier | Constant.TYPE_HomeTower | Constant.TYPE_HomeBase;

    private int objectType;

    private bool isHidden = false;

    private Transform myTransform;

    /// <summary>
    /// Adds the component once per object; a second call only updates the type.
    /// </summary>
    public static VisibilitySystem AddVisibilitySystem(int objectType, GameObject obj)
    {
        VisibilitySystem visibility = obj.GetComponent<VisibilitySystem>();
        if (visibility == null)
        {
            visibility = obj.AddComponent<VisibilitySystem>();
        }
        visibility.objectType = objectType;
        visibility.myTransform = obj.transform;
        return visibility;
    }

    public static bool isFriend(int objectType)
    {
        return (objectType & Constant.TYPE_ENEMY) == 0 && (objectType & HomeTypes) != 0;
    }

    public bool canSee()
    {
        if (isFriend(objectType))
        {
            return true;
        }
        if (isHidden)
        {
            return false;
        }
        return GOWSystem.instance == null || GOWSystem.instance.canSee(myTransform.position);
    }

    public void hide(bool flag)
    {
        isHidden = flag;
    }
}
