/*
 * A confirm dialog with two buttons. Each button plays the click sound, closes the dialog through
 * the proxy by windowId, and then calls its own action if one is set.
 */
using System;
using UnityEngine;

/// <summary>
/// Message with a confirm (left) and a cancel (right) button; either closes the dialog first and
/// then runs its callback.
/// </summary>
public class ConfirmDialog : UIModule
{
    public UILabel messageLabel;
    public UIButton leftButton;
    public UILabel leftButtonLabel;
    public UIButton rightButton;
    public UILabel rightButtonLabel;

    /// <summary>
    /// Either action may be null; clicking its button then only closes the dialog.
    /// </summary>
    public Action onConfirm;
    public Action onCancel;

    protected override void OnHandleInit()
    {
        EventDelegate.Add(leftButton.onClick, OnLeftButtonClicked);
        EventDelegate.Add(rightButton.onClick, OnRightButtonClicked);
    }

    /// <summary>
    /// Unhooks the same handlers that OnHandleInit added.
    /// </summary>
    protected override void OnHandleDestroy()
    {
        EventDelegate.Remove(leftButton.onClick, OnLeftButtonClicked);
        EventDelegate.Remove(rightButton.onClick, OnRightButtonClicked);
    }

    public void HideCancel()
    {
        // Once the cancel button is hidden, onCancel can no longer be reached by a click.
        rightButton.gameObject.SetActive(false);
    }

    void OnLeftButtonClicked()
    {
        Game.audioComponent.playButtonClickSound();
        ProxyConfirmDialog.Close(windowId);
        if (onConfirm != null) onConfirm();
    }

    void OnRightButtonClicked()
    {
        Game.audioComponent.playButtonClickSound();
        ProxyConfirmDialog.Close(windowId);
        if (onCancel != null) onCancel();
    }
}
