/*
 * Places a head button for each hero, with camp A heroes at downPoints and camp B heroes at
 * rightPoints, in list order. Heroes beyond the number of points get no button. Each button comes
 * from the prefab chosen by getPrefabName and is bound to its player through LookHeroButton.init.
 */
using System.Collections.Generic;
using UnityEngine;

public class LookHeroButtonsPanelComponent : MonoBehaviour
{
    public Transform[] downPoints;
    public Transform[] rightPoints;
    public void init()
    {
        List<PlayerInfoInGame> userDataList = RoomModel.Instance.getHeros(Constant.CAMP.CAMPA);
        for (int i = 0 ;i<userDataList.Count;i++)
        {
            if (downPoints.Length > i)
            {
                GameObject obj = (GameObject)Instantiate(Resources.Load(getPrefabName(userDataList[i])));
                obj.transform.parent = downPoints[i];
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                LookHeroButton head = obj.GetComponent<LookHeroButton>();
                head.init(userDataList[i]);
            }
        }
        List<PlayerInfoInGame> userDataList1 = RoomModel.Instance.getHeros(Constant.CAMP.CAMPB);
        for (int i = 0; i < userDataList1.Count; i++)
        {
            if (rightPoints.Length > i)
            {
                GameObject obj = (GameObject)Instantiate(Resources.Load(getPrefabName(userDataList1[i])));
                obj.transform.parent = rightPoints[i];
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                LookHeroButton head = obj.GetComponent<LookHeroButton>();
                head.init(userDataList1[i]);
            }
        }
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private string getPrefabName(PlayerInfoInGame data)
    {
        string path = null;
        // The prefab depends on the player's own selectedCamp as judged by Utility.IsFriendSide,
        // not on which list or anchor row the player came from. Players not on the friend side get
        // LookHeroEnmyButton.
        if (!Utility.IsFriendSide(data.selectedCamp))
        {
            path = "UI/LookSystemUI/LookHeroEnmyButton";
        }
        else
        {
            path = "UI/LookSystemUI/LookHeroButton";
        }
        return path;
    }
}
