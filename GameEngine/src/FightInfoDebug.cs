using UnityEngine;

/// <summary>
/// Debug read-out on the fight panel: once a second txtList gets a line with the frame rate and
/// the local hero's position. The H key shows or hides the list.
/// </summary>
public class FightInfoDebug : MonoBehaviour
{
    public UITextList txtList;

    private float period = 0;

    private int frames = 0;

    void Update()
    {
        frames++;
        period += Time.unscaledDeltaTime;
        if (period < 1f)
        {
            return;
        }
        if (txtList != null && txtList.gameObject.activeSelf)
        {
            GameObjectComponent hero = RoomModel.Instance.getComponent(RoomModel.Instance.getPlayerSelfName());
            txtList.Add("fps:" + Mathf.RoundToInt(frames / period) + (hero != null ? " pos:" + hero.transform.position : string.Empty));
        }
        period = 0;
        frames = 0;
    }
}
