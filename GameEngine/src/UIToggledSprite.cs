/*
 * Swaps the target sprite between two names whenever the attached UIToggle changes. inverse swaps
 * the mapping. snap makes the sprite pixel-perfect and refits this object's collider.
 */
using UnityEngine;

public class UIToggledSprite : MonoBehaviour
{
	public UISprite target;
	public string activateSpriteName;
	public string deactivateSpriteName;
	public bool inverse = false;
	public bool snap = false;

	void Start ()
	{
		UIToggle toggle = GetComponent<UIToggle>();
		if (toggle != null) EventDelegate.Add(toggle.onChange, Toggle);
	}

	
	void OnDestroy()
	{
		UIToggle toggle = GetComponent<UIToggle>();
		if (toggle != null) EventDelegate.Remove(toggle.onChange, Toggle);
	}


	void Toggle()
	{
		// UIToggle.current holds the toggle whose change is being reported, and is null outside
		// such a callback.
		if (UIToggle.current == null) return;
		
		bool isActive = UIToggle.current.value;
		
		if (isActive)
		{
			if (!inverse)
				target.spriteName = activateSpriteName;
			else
				target.spriteName = deactivateSpriteName;
		}
		else
		{
			if (!inverse)
				target.spriteName = deactivateSpriteName;
			else
				target.spriteName = activateSpriteName;
		}
		
		if (snap)
		{
			target.MakePixelPerfect();
			
			if ( collider )
				NGUITools.AddWidgetCollider(gameObject);
		}
	}
}
