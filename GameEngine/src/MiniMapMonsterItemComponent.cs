/*
 * Shows a fixed minimap marker for a named monster group and keeps it across scene loads. init
 * stores the name and the group's world x, z as map x, y. Update searches for a MiniMapComponent
 * each frame until one exists, then parents the marker under its map transform at that spot. From
 * then on it sets the sprite's visibility from RoomModel's record for the name.
 */
using UnityEngine;

public class MiniMapMonsterItemComponent : MonoBehaviour
{
	public UISprite icontexture;
	
	private Vector3 targetPos;
	private Transform myTransform;
	private Transform miniMapTransform;
	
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
		if (miniMapTransform == null) {
			initMiniMapTransform ();
		} else {
			// Once parented, the status check runs every frame while the countdown is positive;
			// the one frame that resets it to 0.8 skips the check.
			if (period > 0) {
				period -= Time.deltaTime;
				checkMonsterStatus ();
			} else {
				period = 0.8f;
			}
		}
	}
	
	public void init (string p_targetName, Vector3 p_targetPos)
	{
		targetName = p_targetName;
		myTransform = transform;
		gameObject.name = "MiniMapItem_" + targetName;
		hideFromMap ();
		targetPos = new Vector3 (p_targetPos.x, p_targetPos.z, 0);
	}
	
	private void hideFromMap ()
	{
		if (flag) {
			icontexture.enabled = true;
		} else {
			icontexture.enabled = false;
		}
	}
	
	private void initMiniMapTransform ()
	{
		MiniMapComponent mapComponent = GameObject.FindObjectOfType (typeof(MiniMapComponent)) as MiniMapComponent;
		if (mapComponent != null) {
			miniMapTransform = mapComponent.MapTransfrom;
			myTransform.parent = miniMapTransform;
			myTransform.localScale = Vector3.one;
			myTransform.localPosition = targetPos;
		}
	}
	
	private void checkMonsterStatus ()
	{
		MonsterGroupVisibility groupVis = RoomModel.Instance.getMonsterVisibility (targetName);
		if (groupVis != null) {
			icontexture.enabled = groupVis.show;
		} else {
			icontexture.enabled = false;
		}
	}
}
