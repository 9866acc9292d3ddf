/*
 * Sets the text of its one assigned label.
 */
using UnityEngine;

public class OneLabelCell : MonoBehaviour {

	public UILabel label;

	public void SetLabel(string text)
	{
		label.text = text;
	}
}
