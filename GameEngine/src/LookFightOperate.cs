/*
 * Lets the player pan the camera by dragging across a scene area, using the press and drag
 * messages that UICamera delivers. A press or drag start records the touch position as center.
 * Each drag turns the offset from center into an x-z direction for LocalCameraManager.moveCamera.
 * Dragging only has an effect while the simulation manager's getState returns true.
 */
using UnityEngine;
using System.Reflection;
using com.galralor;

public class LookFightOperate : MonoBehaviour
{
    private float maxDelta = 65;
    private Transform myTransform;
    private Vector2 center;

    private bool isPressed;
    private float pressPeriod;

    private LocalCameraManager localCamera;

    private Vector2 lastDelta = Vector2.zero;


    public LookFightOperate()
    {

    }

    public void registerCamera(LocalCameraManager p_camera)
    {
        localCamera = p_camera;
    }

    private void Start()
    {
        myTransform = this.transform;
        center = new Vector2(myTransform.localPosition.x, myTransform.localPosition.y);
        // Deactivates the whole object on start when Constant.GAME_MODLE is 1.
        if(Constant.GAME_MODLE == 1)
        {
            gameObject.SetActive(false);
        }
    }

    private void Update()
    {
    }

    [Obfuscation(Exclude = true)]
    private void OnPress(bool flag)
    {
        // A release also sets the camera's move direction to zero, even when no drag took place.
        if (flag)
        {
            isPressed = true;
            pressPeriod = 0;
            center = UICamera.currentTouch.pos;
        }
        else
        {
            isPressed = false;
            if (localCamera != null)
            {
                localCamera.setMoveDirection(Vector3.zero);
            }
        }
    }


    [Obfuscation(Exclude = true)]
    private void OnDragStart()
    {
        center = UICamera.currentTouch.pos;
    }
    [Obfuscation(Exclude = true)]
    private void OnDrag(Vector2 p_delta)
    {
        if (PlayerModel.Instance.simulationManager != null && PlayerModel.Instance.simulationManager.getState())
        {
            Vector2 deltaVector = UICamera.currentTouch.pos - center;
            if (localCamera == null)
            {
                // When no camera was registered, the handler falls back to a LocalCameraManager
                // found in the scene.
                localCamera = FindObjectOfType(typeof(LocalCameraManager)) as LocalCameraManager;
            }
            // Beyond 65 units from center the camera is switched to its SceneShowing state, and
            // the move below still runs.
            if (deltaVector.magnitude > maxDelta)
            {
                localCamera.setCameraState(LocalCameraManager.CameraState.SceneShowing);
                GenexLogger.LogError("---------======== press scene drag delta : " + p_delta);
            }
            GenexLogger.LogError(" press scene drag delta : " + p_delta);
            // lastDelta changes only when an offset is actually sent. A new offset within 8
            // degrees of it is dropped; for example, (100, 10) after (100, 0) is about 5.7 degrees
            // off.
            if (lastDelta != Vector2.zero)
            {
                float angle = Vector2.Angle(deltaVector, lastDelta);
                if (angle <= 8)
                {
                    return;
                }
            }
            

            if (localCamera != null)
            {
                // Screen x becomes world x and screen y becomes world z, so dragging upward moves
                // the camera along +z.
                Vector3 direcion = new Vector3(deltaVector.x, 0, deltaVector.y);
                if (direcion != Vector3.zero)
                {
                    GenexLogger.LogError("[[[[[[[[[[---------======== delta  : " + p_delta);
                    localCamera.moveCamera(direcion);
                }                
            }
            lastDelta = deltaVector;
        }
    }

 
    [Obfuscation(Exclude = true)]
    private void OnDragOut()
    {

    }

    [Obfuscation(Exclude = true)]
    private void OnClick()
    {
        
    }

    [Obfuscation(Exclude = true)]
    private void OnDragEnd()
    {
        // Clearing the offset first means the next drag's first offset is not compared against
        // this drag.
        lastDelta = Vector2.zero;
        if(pressPeriod <= 1)
        {
            return;
        }
        GenexLogger.LogError("[[[[[[[[[[[[[[ press scene drag end : " + localCamera.transform.position);
        if (localCamera != null)
        {
            localCamera.setMoveDirection(Vector3.zero);
        }
        lastDelta = Vector2.zero;
    }
   
}
