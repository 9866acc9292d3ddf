/*
 * Hooks the two server buttons' clicks while the component is enabled, adding the handlers in
 * OnEnable and removing them in OnDisable; both buttons end up calling the same StartAndLogin
 * method.
 */
using System.Collections.Generic;

using UnityEngine;

public class ServerSelectionMenuController : MonoBehaviour
{
    public UIButton internalBtn;
    public UIButton externalBtn;

    void OnEnable()
    {
        EventDelegate.Add(internalBtn.onClick, OnInternalButtonClicked);
        EventDelegate.Add(externalBtn.onClick, OnExternalButtonClicked);
    }

    void OnDisable()
    {
        EventDelegate.Remove(internalBtn.onClick, OnInternalButtonClicked);
        EventDelegate.Remove(externalBtn.onClick, OnExternalButtonClicked);
    }

    void OnInternalButtonClicked()
    {
        StartAndLogin();
    }

    void OnExternalButtonClicked()
    {
        StartAndLogin();
    }

    void StartAndLogin()
    {
        
    }
}
