/*
 * Attaches a ChangeSelectComponent to this button's own GameObject when it starts.
 */
using UnityEngine;

public class ChangeButton: MonoBehaviour 
{
    private FightPanelComponent panelComponent;

	void Start () {	
        init();
	}
	
	void Update () {	
	}

    public void init()
    {
		ChangeSelectComponent cc = gameObject.AddComponent < ChangeSelectComponent>();
		
    }
}
