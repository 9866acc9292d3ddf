/*
 * Mouse-based target selection. On a left-button press that is not over UI, it raycasts from the
 * main camera against a camp-dependent layer mask. It ranks the hits by layer and remembers the
 * first live object that is not the player's own. On release, it selects that object, or selects
 * null when the pointer moved more than 20 pixels. init must run before update because it fills
 * both the mask and the rank table.
 */
using UnityEngine;
using System;


public class ClickSelectOperate : SelectOperate
{
    private GameObjectComponent selectedObj;

    /// <summary>
    /// 地方阵营射线检测的层
    /// </summary>
    private int layers;

    /// <summary>
    /// NoPosition means no press is pending; any other value is the screen position of the press
    /// that found a target.
    /// </summary>
    private Vector3 firstTap = Constant.NoPosition;

    private int fingerid = -1;

    private string homeCamp = string.Empty;

    //从地方到近的层的样式
    System.Collections.Generic.Dictionary<int, int> indexs = new System.Collections.Generic.Dictionary<int, int>();


    public override void init()
    {
        PlayerInfoInGame info = RoomModel.Instance.getSelfPlayer();
        HeroGameData hero = RoomModel.Instance.getSelfHero();
        // The camp is compared by its enum name. If selectedCamp matches neither camp, layers
        // stays 0 and indexs stays empty, so the raycast hits nothing.
        if (Constant.CAMP.CAMPA.ToString().Equals(info.selectedCamp))
        {
            layers = 1 << Constant.CampBHeroLayer | 1 << Constant.CampBBuildLayer | 1 << Constant.CampBSoldierLayer | 1 << Constant.CampXLayer | 1 << Constant.CampAHeroLayer;
            // Lower rank sorts first. The order is CampB hero, building and soldier, then
            // CampXLayer, with CampA heroes last.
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
        //PC端鼠标点击选中

        if (firstTap == Constant.NoPosition)
        {
            // Press phase: only entered while no press is pending.
            if (Input.GetMouseButtonDown(0))
            {
                Vector3 tapPosition = Input.mousePosition;
                // Presses over UI never start a selection.
                if (Utility.isUITouch(tapPosition))
                {
                    return;
                }
                Ray ray = Camera.main.ScreenPointToRay(tapPosition);
                // Casts 1000 units along the ray, limited to the layers set in init.
                RaycastHit[] results = Physics.RaycastAll(ray, 1000, layers);

                // Sorts in place, so higher-ranked layers are tried before lower ones.
                orderArray(results);

                for (int i = 0; i < results.Length; i++)
                {
                    // The GameObjectComponent is looked up on the parent of the hit collider's
                    // transform.
                    selectedObj = results[i].collider.transform.parent.GetComponent<GameObjectComponent>();
                    // Dead objects and the player's own hero are skipped; the next ranked hit is
                    // tried instead.
                    if (selectedObj != null && selectedObj.IsAlive && !Utility.IsPlayerSelf(selectedObj.name))
                    {
                        // Storing the press position switches update to the release phase.
                        firstTap = tapPosition;
                        return;
                    }
                }
                // No valid hit: nothing is remembered and no release phase follows.
                selectedObj = null;
            }
        }
        else
        {
            if (Input.GetMouseButtonUp(0))
            {
                Vector3 tapPosition = Input.mousePosition;

                // Moving more than 20 pixels counts as a drag, and null is selected instead. For
                // example, a press at (100,100) and release at (115,110) is about 18 pixels apart,
                // so the target is kept. A release at (130,100) is 30 pixels away, so the
                // selection is cleared.
                if (Vector3.Distance(firstTap, tapPosition) > 20f)
                {
                    selectedObj = null;
                }
                select(selectedObj);
                // Resets to the press phase.
                firstTap = Constant.NoPosition;
                selectedObj = null;
            }
        }
    }

    /// <summary>
    /// 将命中目标对象排序
    /// </summary>
    /// <param name="hits"></param>
    private void orderArray(RaycastHit[] hits)
    {
        // Bubble sort by the rank in indexs. It swaps only when strictly greater, so equal ranks
        // keep their raycast order; ranks [4,1,3] become [1,3,4]. Every hit's layer is a key,
        // because the raycast mask holds exactly the indexed layers.
        int rank = 0;
        int anotherRank = 0;
        for (int i = 0; i < hits.Length - 1; i++)
        {
            for (int k = 0; k < hits.Length - 1 - i; k++)
            {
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
