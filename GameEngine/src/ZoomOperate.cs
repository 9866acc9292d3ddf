/*
 * Pinch zoom. When there are two or more touches, the first two that are still active and not
 * claimed by UICamera are passed to ProcessPinch. The change in finger spacing becomes a
 * field-of-view change, which is applied to every camera that CameraOperate.init cached.
 */
using UnityEngine;

public class ZoomOperate : CameraOperate
{
    /// <summary>
    /// Field-of-view limits in degrees, applied by the clamp in ScaleInFieldOfView.
    /// </summary>
    public const float mMinFOV = 35;
    public const float mMaxFOV = 60;

    public ZoomOperate()
    {

    }

    public override void init()
    {
        base.init();
    }

    public override void update()
    {
        base.update();
        int i = 0, count = Input.touchCount;
        if (count >= 2)
        {
            Touch[] touches = new Touch[2];
            for (int j = 0, c = count; j < c && i < 2; ++j)
            {
                Touch touch = Input.GetTouch(j);
                if (!IsTouching(ref touch) || UICamera.IsTouched(touch.fingerId))
                {
                    continue;
                }
                touches[i++] = touch;
            }
            // With fewer than two usable touches, nothing is zoomed this frame.
            if (i < 2) return;
            ProcessPinch(ref touches[0], ref touches[1]);
        }
    }

    private void ProcessPinch(ref Touch touchZero, ref Touch touchOne)
    {
        //find the position in the previous frame of each touch.  
        Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
        Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

        // find the magnitude of the vector (the distance) between the touches in each frame.  
        float prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
        float touchDeltaMag = (touchZero.position - touchOne.position).magnitude;

        // find the difference in the distances between each frame.  
        float deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;
        ScaleInFieldOfView(deltaMagnitudeDiff);
    }

    private void ScaleInFieldOfView(float deltaMagnitudeDiff)
    {
        // The starting value comes from the main camera, but the result is written to the related
        // cameras, so the main camera changes only if it is one of them.
        float FOV = mainCamera.fieldOfView;
        // Fingers moving together give a positive difference, which widens the view. Example:
        // spacing that falls from 200 to 190 pixels at 0.02 s per frame adds 10 * 0.02 * 20 = 4
        // degrees before the clamp to 35..60.
        FOV = FOV + deltaMagnitudeDiff * Time.deltaTime * 20;

        FOV = Mathf.Clamp(FOV, mMinFOV, mMaxFOV);

        for (int i = 0, c = releationCameras.Length; i < c; ++i)
        {
            releationCameras[i].fieldOfView = FOV;
        }
    }

    private bool IsTouching(ref Touch touch)
    {
        return (touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary);
    }
}
