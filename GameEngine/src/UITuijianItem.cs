/*
 * Scrolls this item to the middle of its view, using a parent UICenterOnChild when one exists,
 * otherwise springing a clipped parent panel.
 */
using UnityEngine;

public class UITuijianItem : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		
	}
	
	public void Center(float speed = 3.0f)
	{
		UICenterOnChild center = NGUITools.FindInParents<UICenterOnChild>(gameObject);
		UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
		
		if (center != null)
		{
			if (center.enabled) center.CenterOn(transform);
		}
		else if (panel != null && panel.clipping != UIDrawCall.Clipping.None)
		{
			UIScrollView sv  = panel.GetComponent<UIScrollView>();
			
			Transform pt = panel.cachedTransform;
			// Negating the item's position in panel space gives the offset that brings the item to
			// the panel origin; axes the scroll view cannot move keep their current offset.
			Vector3 pos = -pt.InverseTransformPoint(transform.position);
			
			if (!sv.canMoveHorizontally) pos.x = pt.localPosition.x;
			if (!sv.canMoveVertically) pos.y = pt.localPosition.y;
			
			SpringPanel.Begin(panel.cachedGameObject, pos, speed);
		}
	}
}
