/*
 * Shows one player's row in an in-game camp list and passes add-friend and kick clicks to
 * callbacks supplied by the caller. Init must run before UpdateView, which does nothing while no
 * player data is set. Click handlers are attached in OnEnable and removed in OnDisable, so clicks
 * reach the callbacks only while the object is active.
 */
using UnityEngine;

public class PlayerCampViewCell : MonoBehaviour {
    public UIButton addFriendButton;
    public UIButton kickButton;
    public UITexture playerHeadTex;
    public UILabel playerNameLbl;
    public UILabel playerLevelLbl;
    public UILabel totalGamesLbl;
    public UILabel winRateLbl;
    private OnAddFriend onAddFriend;
    private OnKickPlayer onKickPlayer;

    private PlayerInfoInGame mPlayerData;

    public void Init(PlayerInfoInGame data, OnAddFriend onAddFriend, OnKickPlayer onKickPlayer) {
        mPlayerData = data;
        this.onAddFriend = onAddFriend;
        this.onKickPlayer = onKickPlayer;
    }

    public void UpdateView() {
        if (mPlayerData == null) {
            return;
        }
        playerNameLbl.text = mPlayerData.nickName;
        playerLevelLbl.text = mPlayerData.level.ToString();
        var player = Constant.user;
        // Kick is enabled only when the local user is someone else and has isGameOwner equal to 1,
        // so an owner can't kick themselves.
        kickButton.isEnabled = !string.Equals(player.name, mPlayerData.name) && player.isGameOwner == 1;
        addFriendButton.isEnabled = !string.Equals(player.name, mPlayerData.name);
    }

    private void OnAddFriendButtonClicked() {
        // A null callback is allowed, and the click is then ignored.
        if (onAddFriend != null)
            onAddFriend(mPlayerData);
    }

    private void OnKickPlayerButtonClicked() {
        if (onKickPlayer != null)
            onKickPlayer(mPlayerData);
    }

    private void OnEnable() {
        EventDelegate.Add(addFriendButton.onClick, OnAddFriendButtonClicked);
        EventDelegate.Add(kickButton.onClick, OnKickPlayerButtonClicked);
    }

    private void OnDisable() {
        EventDelegate.Remove(addFriendButton.onClick, OnAddFriendButtonClicked);
        EventDelegate.Remove(kickButton.onClick, OnKickPlayerButtonClicked);
    }

    public delegate void OnAddFriend(PlayerInfoInGame data);
    public delegate void OnKickPlayer(PlayerInfoInGame data);
}
