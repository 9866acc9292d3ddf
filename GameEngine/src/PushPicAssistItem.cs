/*
 * Shows one assist hero icon, and both methods just put the texture on icon when icon is set.
 */
using UnityEngine;

public class PushPicAssistItem : MonoBehaviour {

	public UITexture icon;

	// Use this for initialization
	void Awake () {

	}
	
	public virtual void Init(Texture tex)
	{
		if(icon != null)
		{
			icon.mainTexture = tex;
		}
	}

	public void UpdataIcon(Texture tex)
	{
		if(icon != null)
		{
			icon.mainTexture = tex;
		}
	}

}
