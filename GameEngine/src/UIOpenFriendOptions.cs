/*
 * On click, reads the url under the last hit point on the label and, unless it equals the local
 * player's Name, opens the friend options dialog at that point with that value.
 */
using UnityEngine;

public class UIOpenFriendOptions: MonoBehaviour {
	
	public UILabel lbl;
	void OnClick() {
	
		if (lbl!=null){
			string name=lbl.GetUrlAtPosition(UICamera.lastHit.point);
			if(name!=null)
			{	
				PlayerInfo data = PlayerModel.Instance.playerData;
				if (data == null)
				return;
				if(string.Compare (data.Name, name) == 0)
				{
					return;
				}
				ProxyFriendOptionsDialog.Open(UICamera.lastHit.point, name); 
			}
		}
        }
}
