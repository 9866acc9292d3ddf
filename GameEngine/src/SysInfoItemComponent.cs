/*
 * Popup showing a system text: Init attaches it under the first UIAnchor beneath the scene's
 * UICamera with a fixed scale and depth and sets the label, and the OK handler destroys it. Init
 * must follow Awake, which caches the transform.
 */
using UnityEngine;

public class SysInfoItemComponent : MonoBehaviour {

	private UICamera uiCamera;
	private Transform myTransfrom;
	public UILabel sysLable;
	void Awake () {
		myTransfrom = transform;
	}

	// Update is called once per frame
	void Update () {

	}
	public void  Init(string showInfo)
	{
		uiCamera = FindObjectOfType (typeof(UICamera)) as UICamera;
		UIAnchor anchorObj = uiCamera.GetComponentInChildren<UIAnchor> ();
		myTransfrom.parent = anchorObj.transform;
		myTransfrom.localScale =new Vector3(0.6656f,0.6656f,0.6656f);
		myTransfrom.localPosition = new Vector3(0,0,-10);

		if (!string.IsNullOrEmpty(showInfo) && sysLable != null) 
		{
			sysLable.text =  showInfo;
		}
	}
	public void onOkBtnClick()
	{
		Destroy(gameObject);
	}
}
