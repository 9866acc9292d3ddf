using UnityEngine;

/// <summary>
/// A clickable check box. The check sprite is toggled first, then method is sent to tog, so the
/// handler reads the new state.
/// </summary>
public class SettingItem : MonoBehaviour
{
    public UISprite check;
    public string method;
    public GameObject tog;




    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        check.gameObject.SetActive(!check.gameObject.activeSelf);
        tog.SendMessage(method);
    }
}
