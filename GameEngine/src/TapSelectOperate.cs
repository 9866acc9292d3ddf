/*
 * Touch version of tap selection. While no tap is pending, a non-UI touch that begins raycasts
 * from the main camera against camp-dependent layers and ranks the hits. It remembers the first
 * live object that is not the player's own, along with the finger id. When that finger ends, the
 * object is selected, or null is selected if the finger moved more than 20 pixels. There is no
 * time limit between begin and end. init must run before update to fill the mask and ranks.
 */
using UnityEngine;
using System.Collections.Generic;

public class TapSelectOperate : SelectOperate
{
    private GameObjectComponent selectedObj;

    private int layers;

    /// <summary>
    /// NoPosition means no tap is pending; otherwise this holds where the tracked finger began.
    /// </summary>
    private Vector3 firstTap = Constant.NoPosition;

    /// <summary>
    /// Finger whose release completes the pending tap; -1 when none.
    /// </summary>
    private int fingerid = -1;

    private string homeCamp = string.Empty;

    //从地方到近的层的样式
    private Dictionary<int, int> indexs = new Dictionary<int, int>();

    public override void init()
    {
        PlayerInfoInGame info = RoomModel.Instance.getSelfPlayer();
        HeroGameData hero = RoomModel.Instance.getSelfHero();
        // If selectedCamp matches neither camp, layers stays 0, indexs stays empty and no touch
        // finds a target.
        if (Constant.CAMP.CAMPA.ToString().Equals(info.selectedCamp))
        {
            layers = 1 << Constant.CampBHeroLayer | 1 << Constant.CampBBuildLayer | 1 << Constant.CampBSoldierLayer | 1 << Constant.CampXLayer | 1 << Constant.CampAHeroLayer;
            // Lower rank wins. The order is CampB hero, building and soldier, then CampXLayer,
            // with CampA heroes last.
            indexs.Add(Constant.CampBHeroLayer, 1);
            indexs.Add(Constant.CampBBuildLayer, 2);
            indexs.Add(Constant.CampBSoldierLayer, 3);
            indexs.Add(Constant.CampXLayer, 4);
            indexs.Add(Constant.CampAHeroLayer, 5);
        }
        else if (Constant.CAMP.CAMPB.ToString().Equals(info.selectedCamp))
        {
            layers = 1 << Constant.CampAHeroLayer | 1 << Constant.CampABuildLayer | 1 << Constant.CampASoldierLayer | 1 << Constant.CampXLayer | 1 << Constant.CampBHeroLayer;
            indexs.Add(Constant.CampAHeroLayer, 1);
            indexs.Add(Constant.CampABuildLayer, 2);
            indexs.Add(Constant.CampASoldierLayer, 3);
            indexs.Add(Constant.CampXLayer, 4);
            indexs.Add(Constant.CampBHeroLayer, 5);
        }
    }

    public override void update()
    {
        base.update();
        //移动端操作
        if (firstTap == Constant.NoPosition)
        {
            int count = Input.touchCount;

            // The first beginning touch that finds a valid target wins and returns. Touches that
            // find nothing clear selectedObj, and the loop tries the next touch.
            for (int i = 0; i < count; i++)
            {
                Touch touch = Input.GetTouch(i);
                Vector3 tapPosition = touch.position;

                // Touches over UI are skipped.
                if (Utility.isUITouch(tapPosition))
                {
                    continue;
                }

                if (touch.phase == TouchPhase.Began)
                {
                    Ray ray = Camera.main.ScreenPointToRay(tapPosition);
                    // Casts 1000 units along the ray against the layers set in init.
                    RaycastHit[] results = Physics.RaycastAll(ray, 1000, layers);
                    orderArray(results);
                    for (int k = 0; k < results.Length; k++)
                    {
                        // The GameObjectComponent is looked up on the parent of the hit collider's
                        // transform.
                        selectedObj = results[k].collider.transform.parent.GetComponent<GameObjectComponent>();
                        // Dead objects and the player's own hero are skipped in favour of the next
                        // ranked hit.
                        if (selectedObj != null && selectedObj.IsAlive && !Utility.IsPlayerSelf(selectedObj.name))
                        {
                            // Storing the position and finger switches update to the release
                            // phase.
                            firstTap = tapPosition;
                            fingerid = touch.fingerId;
                            return;
                        }
                    }
                    selectedObj = null;
                }
            }
        }
        else
        {
            int count = Input.touchCount;

            for (int i = 0; i < count; i++)
            {
                Touch touch = Input.GetTouch(i);
                // Other fingers are ignored until the tracked one ends.
                if (fingerid != touch.fingerId)
                {
                    continue;
                }
                Vector3 tapPosition = touch.position;
                if (touch.phase == TouchPhase.Ended)
                {
                    // A release more than 20 pixels from the start selects null and clears the
                    // selection. Start (200,300) and end (210,305) are about 11 pixels apart, so
                    // the target is kept.
                    if (Vector3.Distance(firstTap, tapPosition) > 20f)
                    {
                        selectedObj = null;
                    }
                    select(selectedObj);
                    firstTap = Constant.NoPosition;
                    selectedObj = null;
                    // Clears all tap state, so the next beginning touch starts over.
                    fingerid = -1;
                }
            }
        }
    }

    /// <summary>
    /// Bubble sort by rank in indexs; equal ranks keep their raycast order. For example, ranks
    /// [5,2,1] become [1,2,5].
    /// </summary>
    private void orderArray(RaycastHit[] hits)
    {
        int rank = 0;
        int anotherRank = 0;
        for (int i = 0; i < hits.Length - 1; i++)
        {
            for (int k = 0; k < hits.Length - 1 - i; k++)
            {
                // Every hit's layer is a key, because the raycast mask holds exactly the indexed
                // layers.
                rank = indexs[hits[k].collider.gameObject.layer];
                anotherRank = indexs[hits[k + 1].collider.gameObject.layer];
                if (rank > anotherRank)
                {
                    RaycastHit temp = hits[k];
                    hits[k] = hits[k + 1];
                    hits[k + 1] = temp;
                }
            }
        }
    }
}
