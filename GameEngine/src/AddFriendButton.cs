/*
 * On click, sends a friend request for the uid that the end-of-game scoreboard assigns to this
 * button.
 */
using UnityEngine;

public class AddFriendButton : MonoBehaviour
{
    public string uid;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void OnClick()
    {
        LobbyRequestHandler.requestAddFriend(uid);
    }
}
