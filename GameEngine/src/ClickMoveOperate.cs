/*
 * Turns a short click or tap into a move or a shop action while the click-to-move setting is on. A
 * press records its screen position and restarts a timer. A release within 0.8 seconds and under
 * 20 pixels of the press casts a ray into the scene. The hits are sorted by the layer priority
 * built in MoveOperate.init, and the code reacts to the first hit.
 */
using UnityEngine;

public class ClickMoveOPerate : MoveOperate
{
    private bool clickStart = false;
    private float clickPeriod = 0;
    private Vector3 firstPosition;

    public ClickMoveOPerate()
    {

    }

    public override void init()
    {
        base.init();
    }

    public override void update()
    {
        if (SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_Click))
        {
            // The timer is reset on every press and release, so at release it holds the seconds
            // since the last press.
            clickPeriod += Time.deltaTime;

            // 第一次按下
            if (Input.GetMouseButtonDown(0))
            {

                Vector3 p = Input.mousePosition;
                // A press that lands on UI cancels the pending click, so the same touch cannot
                // also move the hero.
                if (Utility.isUITouch(p))
                {
                    clickStart = false;
                    clickPeriod = 0;
                    return;
                }

                firstPosition = p;
                clickStart = true;
                clickPeriod = 0;
            }

            if (Input.GetMouseButtonUp(0))
            {
                Vector3 p = Input.mousePosition;

                if (Utility.isUITouch(p))
                {
                    clickStart = false;
                    clickPeriod = 0;
                    return;
                }

                // Example: a release 0.5 s after the press and 12 pixels away counts as a click,
                // while 30 pixels away is ignored as a drag.
                if (clickPeriod <= 0.8f && Vector3.Distance(firstPosition, p) < 20)
                {

                    Ray ray = Camera.main.ScreenPointToRay(p);
                    RaycastHit[] allHit = Physics.RaycastAll(ray, 1000, gp);
                    orderArray(allHit);
                    if (allHit.Length > 0)
                    {
                        // After sorting, index 0 is the hit with the lowest priority number, so a
                        // shop wins over the ground behind it. A hero hit at index 0 triggers
                        // neither action.
                        int Layer = allHit[0].collider.gameObject.layer;

                        if (Layer == Constant.ShopLayer)
                        {
                            ProxyEquipShopModule.Open();
                        }
                        else if (Layer == Constant.WallLayer || Layer == Constant.TerrainLayer || Layer == Constant.ColliderLayer)
                        {
                            moveToPosition(allHit[0].point);
                        }
                    }
                }

                clickStart = false;
                clickPeriod = 0;
            }
        }
    }
}
