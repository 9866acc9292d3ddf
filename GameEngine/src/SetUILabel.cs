/*
 * On start, sets the required UILabel's text to the localized text.
 */
using UnityEngine;

public class SetUILabel : MonoBehaviour 
{
	public string text;

	void Start () 
	{
		gameObject.GetComponent<UILabel>().text = Utility.LocalString(text);
	}
}
