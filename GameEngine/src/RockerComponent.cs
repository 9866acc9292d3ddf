/*
 * On-screen joystick. A drag sets the knob's offset from where the drag began and sends the
 * matching x-z direction to the MoveOperate registered by RockerMoveOPerate, and the end of a drag
 * stops movement. The joystick is shown only when its operation setting is on. Pressing enlarges
 * the knob, hides the second background and asks the operate to follow with the camera; releasing
 * restores the idle look.
 */
using UnityEngine;
using System.Reflection;

public class RockerComponent : MonoBehaviour
{
    public Transform rockerTransform;
    public Transform rockerBgTransform1;
    public Transform rockerBgTransform2;


    private MoveOperate operate;
    private Transform myTransform;
    private Vector2 center;
    private bool isPressed;
    private float pressPeriod;

    private float maxDelta = 65;
    private Vector2 lastDelta = Vector2.zero;
    private Vector2 moveDelta = Vector2.zero;

    public RockerComponent()
    {

    }

    public void registerMoveOperate(MoveOperate p_operate)
    {
        operate = p_operate;
    }

    private void Start()
    {
        myTransform = this.transform;

        normalStatus();

        center = new Vector2(myTransform.localPosition.x, myTransform.localPosition.y);

        if(SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_YaoGan))
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    private void Update()
    {
    }

    private void OnPress(bool pressed)
    {
        if (pressed)
        {
            activeStatus();
        }
        else
        {
            isPressed = false;

            normalStatus();

        }
    }

    [Obfuscation(Exclude = true)]
    private void OnDragStart()
    {
        center = UICamera.currentTouch.pos;

        activeStatus();

        // The knob jumps to where the drag began. The ray's origin is that screen point on the UI
        // camera's near plane.
        Ray ray = UICamera.currentCamera.ScreenPointToRay(center);

        rockerTransform.position = ray.origin;
    }
    [Obfuscation(Exclude = true)]
    private void OnDrag(Vector2 p_delta)
    {
        Vector2 deltaVector = UICamera.currentTouch.pos - center;
        // The knob's drawn position is clamped to a 65-unit radius, but the full offset still sets
        // the direction. Example: an offset of (130, 0) is drawn at (65, 0).
        if (deltaVector.magnitude > maxDelta)
        {
            rockerTransform.localPosition = deltaVector.normalized * maxDelta;
        }
        else
        {
            rockerTransform.localPosition = deltaVector;
        }

        // A new direction is skipped when it is both within 20 units of the last sent offset and
        // within 11.25 degrees of lastDelta. Example: (110, 10) after (100, 0) is 14.1 units and
        // about 5.2 degrees away, so nothing is sent.
        if (lastDelta != Vector2.zero && Vector2.Distance(moveDelta, deltaVector) < 20)
        {
            float angle = Vector2.Angle(deltaVector, lastDelta);
            if (angle <= 11.25f)
            {
                return;
            }
        }
        if (operate != null)
        {
            Vector3 direcion = new Vector3(deltaVector.x, 0, deltaVector.y);
            if (direcion != Vector3.zero)
            {

                // moveDelta records only offsets that were actually sent, so the distance test
                // above measures from the last command.
                moveDelta = deltaVector;
                operate.moveToDirection(direcion);
            }
        }
        lastDelta = deltaVector;
    }

    [Obfuscation(Exclude = true)]
    private void OnDragOut()
    {

    }

    [Obfuscation(Exclude = true)]
    private void OnDragEnd()
    {
        normalStatus();
        lastDelta = Vector2.zero;

        if (operate != null)
        {
            operate.moveStop();
        }
    }

    /// <summary>
    /// Requires a registered operate, because cameraFollow is called on it without a null check.
    /// </summary>
    private void activeStatus()
    {
        rockerTransform.localScale = Vector3.one;
        rockerBgTransform2.gameObject.SetActive(false);
        operate.cameraFollow();
    }

    /// <summary>
    /// Idle look: the knob is scaled to zero, which makes it invisible, and both backgrounds are
    /// shown.
    /// </summary>
    private void normalStatus()
    {
        rockerTransform.localScale = Vector3.zero;
        rockerBgTransform1.gameObject.SetActive(true);
        rockerBgTransform2.gameObject.SetActive(true);
    }

}
