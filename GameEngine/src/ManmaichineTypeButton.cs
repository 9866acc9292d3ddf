/*
 * Clicking this object makes the assigned table re-layout its children.
 */
using UnityEngine;

public class ManmaichineTypeButton : MonoBehaviour 
{
	public UITable grid;

	void Start () 
	{
		
	}

	void Update () 
	{
		
	}

	void OnClick()
	{
		grid.repositionNow = true;
	}
}
