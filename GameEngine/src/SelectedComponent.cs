/*
 * Selection marker that follows its target. While the target is alive and visible, Update places
 * the marker 0.1 above the target's root. Once the target dies or is hidden, it asks
 * OperateManager to cancel the selection. setTargetTransform assigns the target and sizes the
 * marker from a radius.
 */
using UnityEngine;

public class SelectedComponent : MonoBehaviour
{
    private GameObjectComponent target;

    Transform myTransfrom;

    float radius;

    HeroComponent heroComponent;
    FightPanelComponent fightComponent;

    // Use this for initialization
    void Start()
    {
        myTransfrom = this.transform;
        // Starts hidden at zero scale until a target with a positive radius is set.
        myTransfrom.localScale = Vector3.zero;
    }

    void Update()
    {
        // No target means the marker stays where it is.
        if (target == null)
        {
            return;
        }
        if (!target.IsVisible)
        {
            // Cancelling calls setTargetTransform(null, 0) on both markers, which stops these
            // checks.
            OperateManager.getOperateManager().cancelSelectObect();
            return;
        }
        if (target.IsAlive)
        {
            Vector3 pos = target.ROOTTransform.position;
            pos.y += 0.1f;
            myTransfrom.position = pos;
        }
        else
        {
            OperateManager.getOperateManager().cancelSelectObect();
        }
    }

    /// <summary>
    /// 选中对象位置
    /// </summary>
    /// <param name="ts"></param>
    /// <param name="radius"></param>
    public void setTargetTransform(GameObjectComponent ts, float radius)
    {
        target = ts;
        // myTransfrom is assigned in Start, so this relies on Start having run.
        if (radius > 0)
        {
            // The scale is the radius divided by 0.8, never below 1; height stays 1. Radius 0.4
            // gives 0.5, raised to 1; radius 2 gives 2.5.
            float sl = radius / 0.8f;
            sl = (sl < 1F) ? 1F : sl;
            myTransfrom.localScale = new Vector3(sl, 1, sl);
        }
        else
        {
            // A zero or negative radius hides the marker, as when clearing with (null, 0).
            myTransfrom.localScale = Vector3.zero;
        }
    }

    public virtual GameObjectComponent selectOne()
    {
        return null;
    }
}
