/*
 * Awake schedules InitViews by name to run about 0.01 seconds later.
 */
using UnityEngine;

public class SummonerTabViewController : UIViewController 
{
    public TabViewController tabView;

	void Awake () 
    {	
		Invoke("InitViews", 0.01f);
	}

    private void InitViews()
    {
    }
}
