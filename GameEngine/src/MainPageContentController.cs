/*
 * Opens the lobby view module on a button click; the click handler is attached only while this
 * component is enabled.
 */
using UnityEngine;

public class MainPageContentController : MonoBehaviour
{
    public UIButton button;

    private void OnEnable()
    {
        EventDelegate.Add(this.button.onClick, OnButtonClicked);
    }

    private void OnDisable()
    {
        EventDelegate.Remove(this.button.onClick, OnButtonClicked);
    }

    private void OnButtonClicked()
    {
        ProxyLobbyViewModule.Open();
    }
}
