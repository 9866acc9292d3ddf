using System;
using UnityEngine;

/// <summary>
/// Message with one OK button; OK closes the dialog through ProxyPromptDialog, which runs onClose.
/// </summary>
public class PromptDialog : UIModule
{
    public UILabel promptContentLabel;
    public UIButton okButton;

    public Action onClose;

    protected override void OnHandleInit()
    {
        EventDelegate.Add(okButton.onClick, OnOkButtonClicked);
    }

    protected override void OnHandleDestroy()
    {
        EventDelegate.Remove(okButton.onClick, OnOkButtonClicked);
    }

    void OnOkButtonClicked()
    {
        Game.audioComponent.playButtonClickSound();
        ProxyPromptDialog.Close(windowId);
    }
}
