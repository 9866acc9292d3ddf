/*
 * Builds the invite picker: on start it shows a waiting dialog and requests the friend list, and
 * the response fills the left grid with one item per friend, leaving out any uid already shown in
 * teamItemViewDict. Clicking an item moves it between the left (available) and right (chosen)
 * grids by reparenting it and swapping its click handler and drag scroll view. Confirm reads the
 * GameObject names of the right-grid items, passes them to onSelectFriends and closes the module.
 * Button and response listeners are added in OnEnable and removed in OnDisable, and Update hides
 * the module once the phase is no longer "INROOM".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using com.galralor;

public class InviteFriendSelectionController : UIModule
{
    public UIButton confirmButton;
    public UIGrid leftGrid;
    public UIGrid rightGrid;
    public UIScrollView leftScrollView;
    public UIScrollView rightScrollView;
    /// <summary>
    /// Players already in the team; their uids are removed from the friend list so they cannot be
    /// invited again.
    /// </summary>
    public Dictionary<string, TeamPreparePlayerItem> teamItemViewDict;

#region interface UIModule

    /// <summary>
    /// Receives the names of the chosen friends, or null when the right grid is empty at confirm.
    /// </summary>
    [NonSerialized]
    [HideInInspector]
    public Action<List<string>> onSelectFriends;

#endregion

#region MonoBehavior

    void Start ()
    {
        ProxyWaitingDialog.Open(Utility.LocalString("110205"));
        LobbyRequestHandler.requestFriendList();     
    }

    void OnEnable()
    {
        EventDelegate.Add(confirmButton.onClick, new EventDelegate.Callback(OnConfirmButtonClicked));
        NativeResponseHandler.addListener("CMD_Get_FriendList", OnFriendListResponse);
    }

    void OnDisable()
    {
        EventDelegate.Remove(confirmButton.onClick, new EventDelegate.Callback(OnConfirmButtonClicked));
        NativeResponseHandler.removeListener("CMD_Get_FriendList", OnFriendListResponse);
    }

#endregion

#region event listener

    /// <summary>
    /// Each team member removes at most one matching friend, because of the break; for example team
    /// uid A and friends [A, B] leaves [B].
    /// </summary>
    void OnFriendListResponse(NativeMessage message )
    {
        NativeGetFriendListData data = message as NativeGetFriendListData;

        // delete members
        if(teamItemViewDict != null && data.Friends != null){
            foreach(TeamPreparePlayerItem value in teamItemViewDict.Values){
                for(int i = 0; i < data.Friends.Count; i++){
                    if(string.Compare(value.data.uid, data.Friends[i].uid) == 0){
                        data.Friends.RemoveAt(i);
                        break;
                    }
                }
            }
        }    

        CreateFriendList(data.Friends);
        ProxyWaitingDialog.Close();
    }

#endregion

    /// <summary>
    /// Destroys the current left-grid items so a new response does not add a second copy of the
    /// list.
    /// </summary>
    void ClearGrid()
    {
        if (null == leftGrid) {
            return;
        }
        int count = leftGrid.transform.childCount;
        for (int i = 0; i < count; ++i) {
            GameObject item = leftGrid.transform.GetChild(i).gameObject;
            UnityEngine.Object.Destroy(item);
            leftGrid.RemoveChild(i);
        }
        leftGrid.Reposition();
    }

    void CreateFriendList(List<PlayerInfoInGame> friends)
    {
        if (friends == null) {
            return;
        }
        ClearGrid();

        // The prefab is loaded once per rebuild and then cloned once for each friend.
        UnityEngine.Object itemPrafab = Resources.Load("UI/Lobby/Room/InviteFriendItem", typeof(GameObject));
        GameObject itemObj = itemPrafab as GameObject;

        int itemCount = 0;
        GenexLogger.Log("friend list = " + (friends != null ? friends.Count : 0));
        for (int i = 0, count = friends.Count; i < count; ++i) {
            PlayerInfoInGame friend = friends[i];
            GenexLogger.Log("PLAYER NAME" + friend.name + ",GAME STATE = " + friend.gameState);

            UnityEngine.Debug.LogWarning("Name:" + friend.nickName + ";GameState:" + friend.gameState);

            GameObject item = Utility.AddChild(leftGrid.gameObject, itemObj, 0f, 0f, 0f);
            // The friend's name becomes the GameObject name, which alphabetic sorting orders by
            // and OnConfirmButtonClicked sends as the invite value.
            item.name = friends[i].name;
            InviteFriendItem script = item.GetComponent<InviteFriendItem>();
            script.UpdateView(friend, true);
            script.onClick = OnLeftItemClicked;
            item.AddComponent<UIDragScrollView>();
            // Without a collider the item would not receive the clicks that drive
            // OnLeftItemClicked.
            NGUITools.AddWidgetCollider(item, true);
            itemCount++;
        }
        leftGrid.sorting = UIGrid.Sorting.Alphabetic;
        leftGrid.repositionNow = true;
    }

    /// <summary>
    /// Only items whose state is IDLE can be chosen; others stay in the left grid and ignore
    /// clicks.
    /// </summary>
    void OnLeftItemClicked()
    {
        InviteFriendItem script = InviteFriendItem.current;
        if (script.EState != InviteFriendItem.UIGameState.IDLE) {
            return;
        }
        script.gameObject.SetActive(false);
        // After reparenting, clicks and drags must point at the right side, so the handler and
        // drag scroll view are swapped together.
        script.transform.parent = rightGrid.transform;
        script.onClick = OnRightItemClicked;
        UIDragScrollView dScrollView = script.GetComponent<UIDragScrollView>();
        dScrollView.scrollView = rightScrollView;
        script.gameObject.SetActive(true);
        // Both grids are re-laid out because one lost an item and the other gained it.
        leftGrid.sorting = UIGrid.Sorting.Alphabetic;
        leftGrid.repositionNow = true;
        rightGrid.sorting = UIGrid.Sorting.Alphabetic;
        rightGrid.repositionNow = true;
		cachedPanel.Refresh();
    }

    /// <summary>
    /// Reverse move, with no state check, so any chosen item can be returned to the left grid.
    /// </summary>
    void OnRightItemClicked()
    {
        InviteFriendItem script = InviteFriendItem.current;
        script.gameObject.SetActive(false);
        script.transform.parent = leftGrid.transform;
        script.onClick = OnLeftItemClicked;
        UIDragScrollView dScrollView = script.GetComponent<UIDragScrollView>();
        dScrollView.scrollView = leftScrollView;
        script.gameObject.SetActive(true);
        leftGrid.sorting = UIGrid.Sorting.Alphabetic;
        leftGrid.repositionNow = true;
        rightGrid.sorting = UIGrid.Sorting.Alphabetic;
        rightGrid.repositionNow = true;
		cachedPanel.Refresh();
    }

    void OnConfirmButtonClicked()
    {
        // Items are gathered from the right grid's hierarchy, so the list follows what the player
        // has moved there.
        InviteFriendItem[] items = rightGrid.GetComponentsInChildren<InviteFriendItem>();
        List<string> inviteFriendList = null;
        if (items != null && items.Length > 0) {
            inviteFriendList = new List<string>(items.Length);
            for (int i = 0, count = items.Length; i < count; ++i) {
                inviteFriendList.Add(items[i].name);
            }
        }

        if (onSelectFriends != null) {
            onSelectFriends(inviteFriendList);
        }
        ProxyInviteFriendModule.Close();

        Game.audioComponent.playButtonClickSound();
    }

    /// <summary>
    /// Checked every frame, so leaving the room closes the picker even if no message arrives.
    /// </summary>
    void Update()
    {
        if (!Constant.Phase_Current.Equals("INROOM")) {
            gameObject.SetActive(false);
        }
    }
}
