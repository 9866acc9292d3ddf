/*
 * A Unity camera rig driven by a state machine. Update searches until it finds the local player's
 * hero, and LateUpdate then moves the camera according to the current state. In HeroFollowing it
 * trails the hero through two smoothing followers, one for position and one for the look point. In
 * SceneShowing it drifts along a set direction. Other code switches states through the public
 * setters, and followHeroView snaps the followers and camera back onto the hero.
 */
using UnityEngine;

public class LocalCameraManager : MonoBehaviour
{
    /// <summary>
    /// Only SceneShowing and HeroFollowing do anything in LateUpdate; the other states leave the
    /// camera where it is.
    /// </summary>
    public enum CameraState
    {
        None = 0,
        SceneShowing,
        HeroShowing,
        HeroFollowing,
        Moving,
        GameOvering
    }

    public Transform PivotTransform;
    public Transform CameraTransform;
    private Transform myTransform;
    private CameraState state;
    private Transform targetHero;
    public Vector3 direction = Vector3.zero;
    public float speed = 10f;   //速度
    public Vector3 positionVector;
    public Vector3 lookVector;
    /// <summary>
    /// The smoothers are created in Start and moved with Update(target, realtimeSinceStartup).
    /// Reset them with updatePosition whenever the camera jumps, so they do not sweep from the old
    /// spot.
    /// </summary>
    private SmoothFollowerObj posFollow;
    private SmoothFollowerObj lookFollow;

    private Vector3 lastVelocityDir;
    private Vector3 lastPos;
    private void Awake()
    {
        state = CameraState.HeroFollowing;
        myTransform = transform;
    }
    void Start()
    {
        posFollow = new SmoothFollowerObj(0.03F, 0.5F);
        lookFollow = new SmoothFollowerObj(0.03F, 0.5F);
        myTransform = transform;
    }
    public void forward()
    {
        // This moves the pivot, not the camera itself, one world unit per second when called every
        // frame.
        PivotTransform.Translate(Vector3.forward * Time.deltaTime, Space.World);

    }
    public void back()
    {
        PivotTransform.Translate(Vector3.back * Time.deltaTime, Space.World);
    }
    public void init(Vector3 position)
    {
        myTransform.position = position;

    }
    private void Update()
    {
        findTargetHero();

    }
    private void LateUpdate()
    {


        // A time scale of zero freezes the camera, for example while the game is paused.
        if (Time.timeScale != 0)
        {
            switch (state)
            {
                case CameraState.SceneShowing:
                    if (direction != Vector3.zero)
                    {
                        sceneShowing();
                    }
                    break;
                case CameraState.HeroShowing:

                    break;
                case CameraState.Moving://未设置状态
                    break;
                case CameraState.HeroFollowing:
                    if (targetHero != null)
                    {
                        follow();
                    }
                    break;
            }
        }
    }
    /// <summary>
    /// lastVelocityDir gathers this frame's hero movement, weighted by 16, plus a small share of
    /// the hero's facing, then is normalized. This gives a heading that favours actual motion over
    /// facing.
    /// </summary>
    private void follow()
    {
        // caculate camera lookDirection
        lastVelocityDir += (targetHero.position - lastPos) * 16;
        lastPos = targetHero.position;
        lastVelocityDir += targetHero.forward * Time.deltaTime;
        lastVelocityDir = lastVelocityDir.normalized;

        // caculate camera position
        Vector3 lookDir = this.transform.position - targetHero.position;
        Vector3 projDir = lookDir;
        Vector3 norm = targetHero.up;
        // OrthoNormalize makes norm unit length and turns projDir into a unit vector at right
        // angles to the hero's up axis, so it is the horizontal direction from hero to camera.
        Vector3.OrthoNormalize(ref norm, ref projDir);
        // An offset longer than one unit is replaced by that unit horizontal direction. Very small
        // offsets, such as after snapping onto the hero, stay as they are.
        if (lookDir.sqrMagnitude > projDir.sqrMagnitude)
        {
            lookDir = projDir;
        }
        // With positionVector (0, 5, -8), the target point is 8 units out along that direction and
        // 5 units up the hero's up axis.
        myTransform.position = posFollow.Update(targetHero.position + lookDir * Mathf.Abs(positionVector.z) + norm * positionVector.y, Time.realtimeSinceStartup);
        lookDir = lastVelocityDir;
        // The look point sits lookVector.z units ahead along the smoothed heading and lookVector.y
        // units below along the hero's up axis.
        Vector3 forward = lookFollow.Update(targetHero.position + lookDir * lookVector.z - norm * lookVector.y, Time.realtimeSinceStartup);
        // This rotates the current forward toward the smoothed look point and applies the result
        // on top of the existing rotation.
        myTransform.rotation = Quaternion.FromToRotation(transform.forward, forward - transform.position) * transform.rotation;
    }
    /// <summary>
    /// 复杂过场移动
    /// </summary>
    private void sceneShowing()
    {
        myTransform.position = myTransform.position + direction.normalized * speed * Time.deltaTime;
    }
    public void moveCamera(Vector3 targetPoint)
    {
        myTransform.position = myTransform.position + targetPoint;
    }
    /// <summary>
    /// 过场移动
    /// </summary>
    public void setMoveDirection(Vector3 p_direction)
    {
        direction = p_direction;
    }
    public void setCameraState(CameraState p_state)
    {
        state = p_state;
    }
    public void followHero()
    {
        state = CameraState.HeroFollowing;
    }
    public void followHeroView()
    {
        // Unlike followHero, this also snaps the camera and both followers onto the hero, removing
        // any smoothing lag.
        state = CameraState.HeroFollowing;        
        if (targetHero != null)
        {
            lastPos = targetHero.position;            
            posFollow.updatePosition(targetHero.position);
            lookFollow.updatePosition(targetHero.position);
            myTransform.position = targetHero.position;
        }
        
    }
    public void setGameOverCamera()
    {
        state = CameraState.GameOvering;
    }
    private void findTargetHero()
    {
        // The search stops once a hero is set. That hero is kept until the public overload
        // replaces it.
        if (targetHero != null)
            return;
        PlayerInfoInGame player = RoomModel.Instance.getSelfPlayer();
        if (player == null)
            return;
        // The hero's root transform is taken from its component, and the camera and followers snap
        // there to avoid a smoothed sweep across the map.
        GameObjectComponent component = RoomModel.Instance.getComponent(player.name);
        if (component != null)
        {
            targetHero = component.ROOTTransform;
            this.myTransform.position = targetHero.position;
            posFollow.updatePosition(targetHero.position);
            lookFollow.updatePosition(targetHero.position);
        }

    }

    /// <summary>
    /// This sets the target directly, without snapping, so the followers glide from their last
    /// positions.
    /// </summary>
    public void findTargetHero(GameObject obj)
    {
        if (obj != null)
        {
            targetHero = (obj.transform);
        }

    }

}
