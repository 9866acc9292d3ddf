/*
 * Shows one friend in an invite list as the nickname plus a localized status word, colored by the
 * friend's gameState, and forwards clicks to onClick. During that callback the static current
 * points at the clicked item.
 */
using System;
using UnityEngine;

public class InviteFriendItem : MonoBehaviour
{
    public UILabel label;
    public UISprite arrowSprite;
    public UISprite background;

    /// <summary>
    /// Assigned in code and kept out of serialization and the inspector.
    /// </summary>
    [NonSerialized]
    [HideInInspector]
    public System.Action onClick;

    private bool arrowOnLeft;

    public Color m_cOffline = Color.gray;
    public Color m_cIdle = Color.green;
    public Color m_cBusy = Color.red;

    public string m_strOffLineID = string.Empty;
    public string m_strIdleID = string.Empty;
    public string m_strBusyID = string.Empty;

    private UIGameState m_eUIGameState;
    public UIGameState EState
    {
        get { return m_eUIGameState; }
    }

    public PlayerInfoInGame data { get; private set; }

    public void UpdateView(PlayerInfoInGame usrData, bool arrowOnLeft)
    {
        this.data = usrData;
        this.arrowOnLeft = arrowOnLeft;

        // gameState 0 is offline, 1 is idle and 2 to 8 are busy; any other value keeps the label
        // and EState from the last call, which start as OFFLINE.
        switch (usrData.gameState)
        {
            case 0:
                {
                    label.color = m_cOffline;
                    // The status word comes from Utility.LocalString with the ID configured for
                    // that state.
                    label.text = usrData.nickName + "(" + Utility.LocalString(m_strOffLineID) + ")";
                    m_eUIGameState = UIGameState.OFFLINE;
                    break;
                }
                
            case 1:
                {
                    label.color = m_cIdle;
                    label.text = usrData.nickName+"("+Utility.LocalString(m_strIdleID)+")";
                    m_eUIGameState = UIGameState.IDLE;
                    break;
                }
                
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
                {
                    label.color = m_cBusy;
                    label.text = usrData.nickName + "(" + Utility.LocalString(m_strBusyID) + ")";
                    m_eUIGameState = UIGameState.Busy;
                    break;
                }
                
        }

        #region Just For Debug Log Info

        Debug.LogError("NickName:" + usrData.nickName);
        Debug.LogError("LineState:" + usrData.gameState);
        Debug.LogError("Color:" + label.color);
        #endregion
    }

    void OnPress(bool isPressed)
    {
        // The background shows only while the item is pressed.
        background.alpha = (isPressed ? 1 : 0);
    }

    /// <summary>
    /// Non-null only while OnClick runs, so an onClick handler can read which item raised it.
    /// </summary>
    static public InviteFriendItem current;

    public enum UIGameState
    {
        OFFLINE,
        IDLE,
        Busy
    }

    [System.Reflection.ObfuscationAttribute(Exclude = true)]
    void OnClick()
    {
        current = this;
        if (onClick != null) onClick();
        current = null;
    }
}
