/*
 * Shows a player's details: UpdateUI passes the uid, name, icon and level to the
 * SummonerInfoViewController on the first child, and the Close button closes the view through
 * ProxyOpenFriendZiLiao.
 */
using UnityEngine;

public class UIFriendZiLiao : UIModule
{
	SummonerInfoViewController info;

	public UIButton Close;

	void Start()
	{
		EventDelegate.Add(Close.onClick, CloseModle); 
	}
	
	void OnDestroy()
	{
		EventDelegate.Remove (Close.onClick, CloseModle); 		
	}
	
	public void UpdateUI(string uid ,string name ,string icon,int level)
	{
		info =this.transform.GetChild (0).GetComponent<SummonerInfoViewController> ();
		info.UpdateUI (uid, name, icon, level); 
	}

	void CloseModle()
	{		
		ProxyOpenFriendZiLiao.Close (); 
	}
}
