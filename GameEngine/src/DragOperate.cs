/*
 * Holds the state for a touch drag of the camera: a drag flag, two tracked finger ids with their
 * previous positions, and a map of active touches keyed by finger id. finishDrag returns this
 * state to idle, using -1 as the id for no finger.
 */
using UnityEngine;
using System.Collections.Generic;

public class DragOperate : CameraOperate
{
    private bool isDraging = false;

    private Vector2 oldPosition1 = Vector2.zero;
    private int fingerid1 = -1;
    private Vector2 oldPosition2 = Vector2.zero;
    private int fingerid2 = -1;

    private Dictionary<int, Touch> touches = new Dictionary<int, Touch>();
    private float minDistance = 3.0f;
    private float maxDistance = 5.0f;


  

    public DragOperate()
    {

    }

    public override void init()
    {
        base.init();
    }

    public override void update()
    {
    }

    private void finishDrag()
    {
        isDraging = false;

        oldPosition1 = Vector2.zero;
        oldPosition2 = Vector2.zero;

        fingerid1 = -1;
        fingerid2 = -1;
    }

    /// <summary>
    /// Rebuilds the map from scratch on each call. Touches that have ended or been canceled are
    /// left out, and so are touches over UI.
    /// </summary>
    private void updateTouch()
    {
        touches.Clear();
        for (int i = 0; i < Input.touchCount; ++i)
        {
            Touch touch = Input.GetTouch(i);
            if (touch.phase == TouchPhase.Canceled || touch.phase == TouchPhase.Ended)
            {
                continue;
            }

            if (!Utility.isUITouch(touch.position))
            {
                touches.Add(touch.fingerId, touch);
            }
        }
    }

}
