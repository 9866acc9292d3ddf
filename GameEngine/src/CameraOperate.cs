/*
 * Base class for camera gestures. init looks up the scene's LocalCameraManager and caches its root
 * transform, its pivot transform, every child Camera (inactive ones included) and Camera.main for
 * subclasses to drive. If no manager is found, these fields stay null.
 */
using UnityEngine;

public class CameraOperate
{
    protected Transform baseTransform;

    protected Transform PivotTransform;

    protected Camera mainCamera;
    protected Camera[] releationCameras;

    public CameraOperate()
    {

    }

    

    public virtual void init()
    {
        LocalCameraManager cameraManager = UnityEngine.GameObject.FindObjectOfType<LocalCameraManager>();
        if(cameraManager != null)
        {
            releationCameras = cameraManager.GetComponentsInChildren<Camera>(true);
            PivotTransform = cameraManager.CameraTransform;
            baseTransform = cameraManager.transform;
            mainCamera = Camera.main;
        }       
    }

    public virtual void update()
    {
    }

}
