/*
 * Builds the hero buttons for both camps. For each hero that RoomModel returns for a camp, init
 * loads the button prefab that getPrefabName picks, parents it under the matching slot transform
 * and passes the hero data to its HeroButton. Camp A heroes fill downPoints and camp B heroes fill
 * rightPoints, in list order.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeroButtonsPanelComponent : MonoBehaviour {
	public Transform[] downPoints;
	public Transform[] rightPoints;

    public void init()
    {
        List<PlayerInfoInGame> campA = RoomModel.Instance.getHeros(Constant.CAMP.CAMPA);
        for(int i = 0; i < campA.Count;i++)
        {
            // Heroes beyond the slot count get no button; e.g. six heroes with five downPoints
            // leave the sixth without one.
            if(this.downPoints.Length > i)
            {
                GameObject go = (GameObject)GameObject.Instantiate(UnityEngine.Resources.Load(getPrefabName(campA[i])));
                go.transform.parent = downPoints[i];
                // These are reset after reparenting so the button sits at the slot's origin at
                // unit scale.
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                HeroButton btn = go.GetComponent<HeroButton>();
                btn.init(campA[i]);
            }
        }
        List<PlayerInfoInGame> campB = RoomModel.Instance.getHeros(Constant.CAMP.CAMPB);
        for(int i = 0; i < campB.Count;i++)
        {
            if(this.rightPoints.Length > i)
            {
                GameObject go = (GameObject)GameObject.Instantiate(UnityEngine.Resources.Load(getPrefabName(campB[i])));
                go.transform.parent = rightPoints[i];
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                HeroButton btn = go.GetComponent<HeroButton>();
                btn.init(campB[i]);
            }
        }
    }
 
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    
    private string getPrefabName(PlayerInfoInGame data) {
        string prefabName = null;
        // Side is tested before the name, so the own-player prefab is only picked for a hero on
        // the friendly side.
        if(!Utility.IsFriendSide(data.selectedCamp)) { //敌方英雄
            prefabName = "UI/FightPanelObj/HeroButtonEnemy";
        } else if(Utility.IsPlayerSelf(data.name)) {
            prefabName = "UI/FightPanelObj/HeroButton";
        } else {
            prefabName = "UI/FightPanelObj/HeroButtonFriend";
        }
        return prefabName;
    }
}
