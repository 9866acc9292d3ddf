/*
 * Holds the SelectOperate passed in through regiestOperate, plus a protected hero component
 * reference for derived components.
 */
using UnityEngine;

public class HeroButtonSelectComponent : MonoBehaviour
{
    protected SelectOperate operate;

    protected GameObjectComponent heroComponent;

    public void regiestOperate(SelectOperate p_operate)
    {
        operate = p_operate;
    }
}
