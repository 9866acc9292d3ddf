/*
 * Keeps a minimap icon bound to one GameObjectComponent across scene loads. init copies the
 * target's name and icon texture and hides the border. Then, about every 0.8 seconds, Update shows
 * the border while the target is alive and visible and moves the icon to the target's ground
 * position.
 */
using UnityEngine;

public class MiniMapItemComponent : MonoBehaviour
{
	public UITexture icontexture;
	
	public UISprite iconBorder;
	
	private GameObjectComponent targetComponent;
	private Transform targetTs;
	private Transform myTransform;
	
	private bool flag;
	
	private string targetName;
	
	private float period = 0.8f;
	
	void Awake ()
	{
		DontDestroyOnLoad(gameObject);
	}
	
	void Start ()
	{
		myTransform = transform;
	}
	
	void Update ()
	{
		// The countdown limits the checks below to roughly once per 0.8 seconds of frame time.
		if (period > 0) {
			period -= Time.deltaTime;
			return;
		}
		period = 0.8f;
		if (targetComponent == null || targetTs == null) {
			return;
		}
		if (targetComponent.IsAlive && targetComponent.IsVisible) {
			if (!iconBorder.gameObject.activeSelf) {
				iconBorder.gameObject.SetActive (true);
			}
		} else {
			if (iconBorder.gameObject.activeSelf) {
				iconBorder.gameObject.SetActive (false);
				return;
			}
		}
		// World x and z become local x and y, giving a top-down view; a target at (10, 2, -5) puts
		// the icon at (10, -5, 0).
		myTransform.localPosition = new Vector3 (targetTs.position.x, targetTs.position.z, 0);
	}
	
	public void init (GameObjectComponent p_component)
	{
		targetName = p_component.name;
		myTransform = transform;
		targetComponent = p_component;
		targetTs = p_component.transform;
		gameObject.name = "MiniMapItem_" + targetName;
		iconBorder.gameObject.SetActive (false);
		if (icontexture != null) {
			icontexture.mainTexture = targetComponent.IconTexture;
		}
	}
	
	private void initMiniMapTransform ()
	{
	}
}
