/*
 * Touch tap-to-move, active only when the click operation setting is on. With one or two touches,
 * it tracks the first non-UI touch that begins. If the same finger ends within 0.5 seconds, it
 * raycasts from the main camera, sorts the hits with orderArray and acts on the top hit only. The
 * shop layer opens the equip shop; wall, terrain or collider layers move the hero to the hit
 * point; any other top layer does nothing.
 */
using UnityEngine;


public partial class TapMoveOPerate : MoveOperate
{
    /// <summary>
    /// Seconds since the tracked finger began; the tap is abandoned after 0.5.
    /// </summary>
    private float clickPeriod = 0;

    private Vector3 firstPosition;

    /// <summary>
    /// -1 means no finger is being tracked.
    /// </summary>
    private int fingerid = -1;

    private int layermask = 31;

    private int layers;

    //从地方到近的层的样式
    System.Collections.Generic.Dictionary<int, int> indexs = new System.Collections.Generic.Dictionary<int, int>();


    public override void init()
    {
        base.init();

        PlayerInfoInGame info = RoomModel.Instance.getSelfPlayer();
        HeroGameData hero = RoomModel.Instance.getSelfHero();
        // CampA's building and soldier layers are left out, so a tap over them reaches what lies
        // behind. If the camp matches neither branch, layers stays 0 and taps hit nothing.
        if (Constant.CAMP.CAMPA.ToString().Equals(info.selectedCamp))
        {
            layers = 1 << Constant.CampAHeroLayer | 1 << Constant.CampBBuildLayer | 1 << Constant.CampBHeroLayer | 1 << Constant.CampBSoldierLayer | 1 << Constant.CampXLayer | 1 << Constant.WallLayer | 1 << Constant.TerrainLayer | 1 << Constant.ColliderLayer |1<<Constant.ShopLayer;
        }
        else if (Constant.CAMP.CAMPB.ToString().Equals(info.selectedCamp))
        {
            layers = 1 << Constant.CampABuildLayer | 1 << Constant.CampAHeroLayer | 1 << Constant.CampASoldierLayer | 1 << Constant.CampBHeroLayer | 1 << Constant.CampXLayer | 1 << Constant.WallLayer| 1 << Constant.TerrainLayer | 1 << Constant.ColliderLayer |1<<Constant.ShopLayer;
        }
    }

    public override void update()
    {
        if (!SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_Click))
        {
            return;
        }

        int count = Input.touchCount;

        // Zero or three or more touches leave the tracking state unchanged this frame.
        if (count == 1 || count == 2)
        {
            if (fingerid == -1)
            {
                // If several touches begin in the same frame, the last one is kept, since each
                // overwrites fingerid.
                for (int i = 0; i < count; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    if (Utility.isUITouch(touch.position))
                    {
                        continue;
                    }

                    if (touch.phase == TouchPhase.Began)
                    {
                        fingerid = touch.fingerId;
                        firstPosition = touch.position;
                        clickPeriod = 0;
                    }
                }
            }
            else
            {
                clickPeriod += Time.deltaTime;
                // A touch held longer than 0.5 seconds is dropped without moving; timing counts
                // frames after the one where it began.
                if (clickPeriod > 0.5f)
                {
                    fingerid = -1;
                    clickPeriod = 0;
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    if (fingerid == touch.fingerId && touch.phase == TouchPhase.Ended)
                    {
                        Ray ray = Camera.main.ScreenPointToRay(touch.position);
                        RaycastHit[] results = Physics.RaycastAll(ray, 1000, layers);

                        orderArray(results);
                        // An empty hit list still resets tracking below, so the next touch can
                        // start.
                        if (results.Length > 0)
                        {
                            // Only the first hit after sorting decides the action, even if a
                            // ground layer lies further along.
                            int layer = results[0].collider.gameObject.layer;
                            if (layer == Constant.ShopLayer)
                            {
                                ProxyEquipShopModule.Open();
                            }
                            else if (layer == Constant.WallLayer || layer == Constant.TerrainLayer || layer == Constant.ColliderLayer)
                            {
                                moveToPosition(results[0].point);
                            }
                        }
                        // Resets so a new touch can be tracked.
                        fingerid = -1;
                        clickPeriod = 0;
                    }
                }
            }
        }
    }
}
