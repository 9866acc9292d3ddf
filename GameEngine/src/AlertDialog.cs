/*
 * Closes the alert through ProxyAlertDialog when its button is clicked, then runs the optional
 * onCloseNotify callback; the click handler is attached only while the object is enabled.
 */
using UnityEngine;
using System;

/// <summary>
/// UI alert dialog 。
/// </summary>
public class AlertDialog : MonoBehaviour
{

    public UIButton alertButton;

    public UILabel titleLbl;

    public UILabel messageLbl;

	public Action onCloseNotify;

    void OnEnable()
    {
		EventDelegate.Add(alertButton.onClick, OnCloseButtonClicked);
    }

    void OnDisable()
    {
		EventDelegate.Remove(alertButton.onClick, OnCloseButtonClicked);
    }

    void OnCloseButtonClicked()
    {
		ProxyAlertDialog.Close();
		if(onCloseNotify != null)
		{
			onCloseNotify();
		}
    }
}
