/*
 * Popup with view, add-friend and block actions for the player in uid. Every action closes the
 * dialog, and the add and block actions send a request for uid before closing. Button handlers are
 * added in Start and removed in OnDestroy.
 */
using UnityEngine;

public class FriendOptions : UIModule
{
    public UIButton look;
    public UIButton addfriend;
    public UIButton black;

    /// <summary>
    /// Must be set before a button is pressed, because the requests send it unchanged.
    /// </summary>
    public string uid;

    private void Start()
    {
        EventDelegate.Add(look.onClick, Look);
        EventDelegate.Add(addfriend.onClick, AddFriend);
        EventDelegate.Add(black.onClick, Black);
    }

    void OnDestroy()
    {
        EventDelegate.Remove(look.onClick, Look);
        EventDelegate.Remove(addfriend.onClick, AddFriend);
        EventDelegate.Remove(black.onClick, Black);
    }

    void Update()
    {

    }

    void Look()
    {
        ProxyFriendOptionsDialog.Close();
    }

    void AddFriend()
    {
        LobbyRequestHandler.requestAddFriend(uid);
        ProxyFriendOptionsDialog.Close();
    }

    void Black()
    {
        LobbyRequestHandler.requestBlackFriend(uid);
        ProxyFriendOptionsDialog.Close();
    }

    /// <summary>
    /// Clicking the popup's own collider, outside the buttons, also dismisses it.
    /// </summary>
    void OnClick()
    {
        ProxyFriendOptionsDialog.Close();
    }
}
