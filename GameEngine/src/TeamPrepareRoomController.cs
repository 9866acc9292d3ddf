/*
 * Runs the team preparation room screen. It builds one player row for each room member from
 * RoomModel, keeps the three game-mode toggles in step with the room type, tracks invited friends
 * and their replies in a status label, and shows room chat. OnEnable binds button clicks and
 * native and lobby listeners. OnDisable unbinds them, clears the views, and if the local player
 * owns the room and no match is running, wipes room state and dispatches CMD_LeaveGame. Network
 * handlers keep teamItemViewDict, keyed by player name, and inviteFrientQueue up to date, then
 * redraw the affected parts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using ProtoBuf;

public partial class TeamPrepareRoomController : UIViewController
{
	/// <summary>
	/// Shared by all instances. OnSelectFriendsCallback compares this value plus one against
	/// PlayerNum to choose which prompt to show after invites are sent.
	/// </summary>
	public static int m_nNumsInRoom = 0;

	// data struct
	public class InviteInfo
	{
		public InviteStatus status;
		public string name;
		public string nickName;
	}

	/// <summary>
	/// Wait is set when an invite broadcast arrives, Accept when the player enters, Reject on a
	/// rejection and Leave when the player leaves. GetInviteStatusByEnum turns each value into
	/// label text.
	/// </summary>
	public enum InviteStatus
	{
		Wait,
		Accept,
		Reject,
		Leave
	};

	/// <summary>
	/// Resources path of the row prefab, loaded again each time a row is created.
	/// </summary>
	const string m_strPrefabPath = "Prefabs/UI/New/TeamPrepareRoomView/TeamPreparePlayerItem";
	public UIGrid teamListGrid;
	public UIButton exitButton;
	public UIButton inviteButton;
	public UIButton startGameButton;
	public UILabel roomInstruction;
	public UILabel sendBtnText;
	public UILabel titleText;
	public UIButton Send;
	public UILabel SendText;
	public UITextList chatList;
	public UIInput ChatInput;
	/// <summary>
	/// Every mode loop indexes 0 to 2, so this array needs at least three entries, each carrying a
	/// TeamRoomModeItem.
	/// </summary>
	public GameObject[] roomModes;
	public UILabel inviteStatusLabel;
	/// <summary>
	/// Id of a progress dialog, closed and reset to 0 when a room-type change response arrives.
	/// </summary>
	int progressWindowId;

	/// <summary>
	/// Set by InitRoomOwnerMark. It controls the start button, whether mode toggles stay enabled,
	/// the invite button logic and the room teardown in OnDisable.
	/// </summary>
	bool selfRoomOwner;
	bool hasInvited;

	/// <summary>
	/// Keyed by the player's account name, not the nickname. Dictionary.Add throws on a duplicate
	/// key, so the dictionary must be cleared before rows are rebuilt.
	/// </summary>
	Dictionary<string, TeamPreparePlayerItem> teamItemViewDict;
	List<TeamPrepareRoomController.InviteInfo> inviteFrientQueue;
	/// <summary>
	/// Hidden row objects. GetItemFromPool hands out the first inactive one.
	/// </summary>
	List<GameObject> preparePlayerItemPool;

    void Start()
    {
		sendBtnText.text = Utility.LocalString("100400");
		titleText.text = Utility.LocalString("100600");
    }

	void OnEnable()
	{
		// Each registration here is undone in RemoveBtnEvent or RemoveListener from OnDisable, so
		// a disabled view gets no clicks or network callbacks.
		EventDelegate.Add(exitButton.onClick, new EventDelegate.Callback(OnExitButtonClicked));
		EventDelegate.Add(inviteButton.onClick, new EventDelegate.Callback(OnInviteButtonClicked));
		EventDelegate.Add(startGameButton.onClick, new EventDelegate.Callback(OnStartGameButtonClicked));
		EventDelegate.Add(Send.onClick, new EventDelegate.Callback(onSendText));
		NativeResponseHandler.addListener("CMD_Change_RoomType", new GameNativeEvent.NativeListener(OnChangeRoomTypeResponse));
		NativeResponseHandler.addListener("InviteFriendBroadcast", new GameNativeEvent.NativeListener(OnInviteFriendAcceptBroadcastResponse));
		NativeResponseHandler.addListener("CMD_EnterRoom", new GameNativeEvent.NativeListener(OnEnterRoomResponse));
		NativeResponseHandler.addListener("CMD_OPLeaveRoom", new GameNativeEvent.NativeListener(OnLeaveRoomResponse));
		NativeResponseHandler.addListener("RejectInvite", new GameNativeEvent.NativeListener(OnRejectInviteResponse));
		NativeResponseHandler.addListener("CMD_BeAuthorized", new GameNativeEvent.NativeListener(OnBeAuthorizedResponse));
		LobbyResponseHandler.addListener(CMDConstant.cd_lobby_chat, new NetManager.MessageListener(this.onLobbyChat));
	}

	/// <summary>
	/// Unbinding and clearing run before the owner check, so they happen even when the early return
	/// below is taken.
	/// </summary>
	void OnDisable()
	{
		ProxyInviteFriendModule.Close();
		RemoveBtnEvent();
		RemoveListener();
		ClearData();
		// Only the owner tears down the room model here. Non-owners leave RoomModel as it is.
		if (selfRoomOwner)
		{
			if (RoomModel.Instance.IsGameMatching)
			{
				// While matching is in progress, the room data is kept for the match, so the
				// cleanup below is skipped.
				return;
			}
			RoomModel.Instance.SetRoomId(null);
			RoomModel.Instance.ClearPlayer();
			UnityEngine.Debug.LogError("Clear Room Data2");
			RoomModel.Instance.ClearLastGameData();
			RoomModel.Instance.SetRoomPhase(RoomModel.RoomPhase.None);
			NativeResponseHandler.dealCommond(new NativeMessage() { CMD = "CMD_LeaveGame" });
		}
	}

	void OnDestroy()
	{
	}

	/// <summary>
	/// Creates the three collections that the refresh, reset and response handlers later use
	/// without null checks.
	/// </summary>
	protected override void OnHandleInit()
	{
		this.inviteFrientQueue = new List<TeamPrepareRoomController.InviteInfo>();
		if (null == this.inviteFrientQueue)
		{
			UnityEngine.Debug.LogError("inviteFrientQueue is null !");
			return;
		}
		this.inviteFrientQueue.Clear();

		this.preparePlayerItemPool = new List<GameObject>();
		if (null == this.preparePlayerItemPool)
		{
			UnityEngine.Debug.LogError("preparePlayerItemPool is null !");
			return;
		}
		this.preparePlayerItemPool.Clear();

		this.teamItemViewDict = new Dictionary<string, TeamPreparePlayerItem>();
		if (null == this.teamItemViewDict)
		{
			UnityEngine.Debug.LogError("teamItemViewDict is null !");
			return;
		}
		this.teamItemViewDict.Clear();

		int strNum = RoomModel.Instance.PlayerNum;
		UnityEngine.Debug.LogWarning("Nums:" + strNum);
	}
	/// <summary>
	/// InitRoomOwnerMark runs first because later steps read selfRoomOwner. RefreshInviteAuthority
	/// runs after InitRoomMode, so its invite-button choice replaces the one made inside
	/// RefreshGameModeStatus.
	/// </summary>
	protected override void OnHandleRefresh()
	{
		// The id returned for "EnterTeamPrepareRoom" is the one used to close the circular
		// progress dialog.
		int windowId = WindowEventManager.UnregisterWindow("EnterTeamPrepareRoom");
		ProxyCirclineProgressDialog.Close(windowId);
		ProxyConfirmReconnectDialog.Close();
		Constant.SetCurrentPhase("INROOM");
		InitRoomOwnerMark();
		InitRoomItem();
		InitRoomMode();
		RefreshRoomInstruction();
		InitStartGameAuthority();
		RefreshInviteAuthority();
		if (!this.selfRoomOwner)
		{
			DisableAllGameMode();
		}
	}

	void InitStartGameAuthority()
	{
		this.startGameButton.isEnabled = this.selfRoomOwner;
	}

	/// <summary>
	/// Trace: room type 1 leaves the button as it is. A capacity of 1 disables it. A non-owner
	/// flips the current state, so an earlier true becomes false. An owner enables it. A null
	/// selfData returns before the button state is updated.
	/// </summary>
	void RefreshInviteAuthority()
	{
		PlayerInfoInGame pi = RoomModel.Instance.selfData;
		if (RoomModel.Instance.teamRoomType != 1)
		{
			if (RoomModel.Instance.PlayerNum == 1)
				this.inviteButton.isEnabled = false;
			else
			{
				if (null == pi)
				{
					UnityEngine.Debug.LogError("userData is null !");
					return;
				}
				if (!this.selfRoomOwner)
					this.inviteButton.isEnabled = !this.inviteButton.isEnabled;
				else
					this.inviteButton.isEnabled = true;
			}
			UnityEngine.Debug.LogWarning("是否自己主动邀请好友:" + (null != pi && pi.beAuthorized) + "；房间是否私有" + this.selfRoomOwner);

			if (this.inviteButton.isEnabled)
				this.inviteButton.SetState(UIButtonColor.State.Normal, true);
			else
				this.inviteButton.SetState(UIButtonColor.State.Disabled, true);
		}
	}

	/// <summary>
	/// Adds count inactive row instances under the grid and appends each one to the pool.
	/// </summary>
	void PrecreateItem(int count)
	{
		GameObject prefab = UnityEngine.Resources.Load(m_strPrefabPath) as GameObject;
		teamListGrid.ClearAllChild();
		for (int i = 0; i < count; i++)
		{
			GameObject itemView = Utility.AddChild(this.teamListGrid.gameObject, prefab, 0f, 0f, 0f);
			itemView.SetActive(false);
			this.preparePlayerItemPool.Add(itemView);
		}
	}

	/// <summary>
	/// A nonzero isGameOwner marks ownership. A null selfData keeps the earlier value.
	/// </summary>
	void InitRoomOwnerMark()
	{
		PlayerInfoInGame pi = RoomModel.Instance.selfData;
		if (null != pi)
		{
			this.selfRoomOwner = pi.isGameOwner != 0 ? true : false;
		}
	}

	/// <summary>
	/// Loads each icon texture not yet cached, one at a time, because each yield waits for that
	/// load to finish before the next check.
	/// </summary>
	protected override System.Collections.IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour)
	{
		int count = Game.assetsComponent.iconList.Count;
		for (int i = 0; i < count; i++)
		{
			string textureName = Game.assetsComponent.iconList[i].image;
			if (!Game.autoTextureComponent.Contains(textureName))
			{
				yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(textureName));
			}
		}
	}

	/// <summary>
	/// A null selfData means the player is no longer in a room. The queue is cleared before
	/// EnableAllGameMode because that method does nothing while entries remain.
	/// </summary>
	protected override void OnHandleReset()
	{
		PlayerInfoInGame pi = RoomModel.Instance.selfData;
		if (null == pi)
		{
			this.inviteFrientQueue.Clear();
			this.hasInvited = false;
			this.EnableAllGameMode();
		}
		// Redraws the label, which is empty if the queue was just cleared.
		this.RefreshInviteFriendStatus();
		for (int i = 0, count = preparePlayerItemPool.Count; i < count; i++)
		{
			preparePlayerItemPool[i].SetActive(false);
		}

		foreach (KeyValuePair<string, TeamPreparePlayerItem> kvp in this.teamItemViewDict)
		{
			kvp.Value.Clear();
		}
		teamItemViewDict.Clear();

		inviteButton.isEnabled = true;
		inviteButton.SetState(UIButtonColor.State.Normal, true);

		startGameButton.isEnabled = true;
		startGameButton.SetState(UIButtonColor.State.Normal, true);
	}


	/// <summary>
	/// Builds one active row per player in the room info. A player whose floor check fails ends the
	/// whole method, so later players get no row and the grid is not re-sorted.
	/// </summary>
	void InitRoomItem()
	{
		Dictionary<string, PlayerInfoInGame> dicPlayers = RoomModel.Instance.getRoomInfo().playInfoInGame;
		if (null == dicPlayers)
		{
			UnityEngine.Debug.LogError("dicPlayers is null !");
			return;
		}
		UnityEngine.Debug.LogWarning("Count:" + dicPlayers.Count);
		GameObject prefab = UnityEngine.Resources.Load(m_strPrefabPath) as GameObject;

		string strUserName = PlayerModel.Instance.playerData.NickName;
		UnityEngine.Debug.LogWarning("strUserName:" + strUserName);

        foreach (KeyValuePair<string, PlayerInfoInGame> kvp in dicPlayers)
		{
			PlayerInfoInGame pi = kvp.Value;
			if (!Utility.CheckIsFloorValid(pi))
			{
				return;
			}

			UnityEngine.Debug.LogWarning("friendNickName:" + pi.nickName);

			GameObject item = Utility.AddChild(this.teamListGrid.gameObject, prefab, 0f, 0f, 0f);
			if (null == (UnityEngine.Object)item)
			{
                UnityEngine.Debug.LogError("goItem is null !");
			}
			// The row is named after the floor number, so the alphabetic grid sort orders rows by
			// floor text: rows named "1", "2" and "3" line up in that order.
			item.name = pi.floor.ToString();
			item.SetActive(true);

			TeamPreparePlayerItem view = item.GetComponent<TeamPreparePlayerItem>();
			if (null == (UnityEngine.Object)view)
			{
				UnityEngine.Debug.LogError("can't find TeamPreparePlayerItem in Node !");
				return;
			}
			view.UpdateView(kvp.Value);
			this.teamItemViewDict.Add(pi.name, view);
		}

		teamListGrid.sorting = UIGrid.Sorting.Alphabetic;
		teamListGrid.repositionNow = true;
		teamListGrid.hideInactive = true;
	}

	/// <summary>
	/// Index i gets modeList[i], so roomModes[0] is mode 3, roomModes[1] is mode 2 and roomModes[2]
	/// is mode 1. The mode ids must match the values of RoomModel.teamRoomType.
	/// </summary>
	void InitRoomMode()
	{
		int[] modeList = new int[]
		{
		3,
		2,
		1
		};
		for (int i = 0; i < 3; i++)
		{
			GameObject roomMode = roomModes[i];
			TeamRoomModeItem view = roomMode.GetComponent<TeamRoomModeItem>();
			view.gameMode = modeList[i];
			view.onClick = OnGameModeItemClicked;
			view.IsSelected = false;
			NGUITools.AddWidgetCollider(roomMode);
		}
		RefreshGameModeStatus();
	}

	/// <summary>
	/// Selects only the item whose gameMode equals the current room type. The invite button is
	/// disabled for room type 1 or when room capacity is 1.
	/// </summary>
	void RefreshGameModeStatus()
	{
		for (int i = 0; i < 3; i++)
		{
			GameObject roomMode = roomModes[i];
			TeamRoomModeItem view = roomMode.GetComponent<TeamRoomModeItem>();
			view.IsSelected = (RoomModel.Instance.teamRoomType == view.gameMode);
		}

        inviteButton.isEnabled = (RoomModel.Instance.teamRoomType != 1);
        if (RoomModel.Instance.PlayerNum == 1)
		    inviteButton.isEnabled = false;
	}

	void RemoveListener()
	{
		NativeResponseHandler.removeListener("CMD_Change_RoomType", new GameNativeEvent.NativeListener(OnChangeRoomTypeResponse));
		NativeResponseHandler.removeListener("InviteFriendBroadcast", new GameNativeEvent.NativeListener(OnInviteFriendAcceptBroadcastResponse));
		NativeResponseHandler.removeListener("CMD_EnterRoom", new GameNativeEvent.NativeListener(OnEnterRoomResponse));
		NativeResponseHandler.removeListener("CMD_OPLeaveRoom", new GameNativeEvent.NativeListener(OnLeaveRoomResponse));
		NativeResponseHandler.removeListener("RejectInvite", new GameNativeEvent.NativeListener(OnRejectInviteResponse));
		NativeResponseHandler.removeListener("CMD_BeAuthorized", new GameNativeEvent.NativeListener(OnBeAuthorizedResponse));
		LobbyResponseHandler.removeListener(CMDConstant.cd_lobby_chat, new NetManager.MessageListener(this.onLobbyChat));
	}

	void RemoveBtnEvent()
	{
		EventDelegate.Remove(exitButton.onClick, new EventDelegate.Callback(OnExitButtonClicked));
		EventDelegate.Remove(inviteButton.onClick, new EventDelegate.Callback(OnInviteButtonClicked));
		EventDelegate.Remove(startGameButton.onClick, new EventDelegate.Callback(OnStartGameButtonClicked));
		EventDelegate.Remove(Send.onClick, new EventDelegate.Callback(onSendText));
	}

	/// <summary>
	/// Each step is null-guarded, so this does no harm if the collections were never created.
	/// </summary>
	void ClearData()
	{
		if (null != chatList)
		{
			chatList.Clear();
		}
		if (null != teamListGrid)
		{
			teamListGrid.ClearAllChild();
		}
		if (null != teamItemViewDict)
		{
			teamItemViewDict.Clear();
		}
		if (null != inviteFrientQueue)
		{
			inviteFrientQueue.Clear();
		}
	}


	/// <summary>
	/// The next phase is set before the leave request is sent.
	/// </summary>
	void OnExitButtonClicked()
	{
		Constant.SetNextPhase("LOBBY");
		LobbyRequestHandler.requestLeaveRoom();
		Game.audioComponent.playButtonClickSound();
	}

	void OnInviteButtonClicked()
	{
		UnityEngine.Debug.LogWarning("Friends：" + teamItemViewDict.ToString());
		ProxyInviteFriendModule.Open(OnSelectFriendsCallback, teamItemViewDict);
		Game.audioComponent.playButtonClickSound();
	}

	/// <summary>
	/// Example with PlayerNum 4: if m_nNumsInRoom is 3, then 4 &gt;= 4 and prompt "210122" opens.
	/// If it is 1, then 2 &lt; 4 and "110180" opens. A null or empty selection sends nothing.
	/// </summary>
	void OnSelectFriendsCallback(List<string> userNames)
	{
		if (null != userNames && userNames.Count > 0)
		{
			LobbyRequestHandler.requestInviteFriend(RoomModel.Instance.getRoomInfo().roomID, userNames);
			int numMax = RoomModel.Instance.PlayerNum;
			if ((m_nNumsInRoom + 1) >= numMax)
				ProxyPromptDialog.Open(Utility.LocalString("210122"));
			else
				ProxyPromptDialog.Open(Utility.LocalString("110180"));
			this.hasInvited = true;
		}
	}

	/// <summary>
	/// Each entry's Key is the account name and its Value the nickname. A known name is reset to
	/// Wait without redrawing the label. A new name is inserted at the front, so the newest invite
	/// shows on the first line, and the label is redrawn.
	/// </summary>
	void OnInviteFriendAcceptBroadcastResponse(NativeMessage message)
	{
		NativeInviteFriendAcceptBroadcastData data = message as NativeInviteFriendAcceptBroadcastData;
		List<StringStringEntry> invitedPlayers = data.invitedPlayers;
		if (null == invitedPlayers)
		{
			return;
		}
		if (1 > invitedPlayers.Count)
		{
			return;
		}
		int count = invitedPlayers.Count;
		UnityEngine.Debug.LogWarning(invitedPlayers);
		for (int i = 0; i < count; i++)
		{
			StringStringEntry info = invitedPlayers[i];
			int index = FindNameOnInviteFriendQueue(info.Key);
			if (index != -1)
			{
				TeamPrepareRoomController.InviteInfo iteminfo = this.inviteFrientQueue[index];
				iteminfo.status = TeamPrepareRoomController.InviteStatus.Wait;
			}
			else
			{
				TeamPrepareRoomController.InviteInfo iteminfo = new TeamPrepareRoomController.InviteInfo();
				iteminfo.name = info.Key;
				iteminfo.nickName = info.Value;
				iteminfo.status = TeamPrepareRoomController.InviteStatus.Wait;
				this.inviteFrientQueue.Insert(0, iteminfo);
				this.RefreshInviteFriendStatus();
			}
		}
	}

	void OnStartGameButtonClicked()
	{
		LobbyRequestHandler.requestPrepareOver(RoomModel.Instance.getRoomInfo().roomID);
		Game.audioComponent.playButtonStartSound();
	}

	/// <summary>
	/// Sends the label text as chat type 3 with an empty target, the same type onLobbyChat
	/// displays, then empties the input field.
	/// </summary>
	void onSendText()
	{
		if (this.SendText.text != null && (this.SendText.text.Length > 0))
		{
			LobbyRequestHandler.requestSendChat(string.Empty, 3, this.SendText.text);
			this.ChatInput.value = string.Empty;
		}
	}

	void RefreshRoomInstruction()
	{
		roomInstruction.text = RoomModel.Instance.RoomTypeToInstruction(RoomModel.Instance.teamRoomType);
	}

	void OnChangeRoomTypeResponse(NativeMessage message)
	{
		NativeSelectRoomTypeData data = message as NativeSelectRoomTypeData;
		RefreshGameModeStatus();
		RefreshRoomInstruction();
		ProxyCirclineProgressDialog.Close(progressWindowId);
		progressWindowId = 0;
	}

	/// <summary>
	/// While any invite is still in the queue, the mode toggles stay locked.
	/// </summary>
	void EnableAllGameMode()
	{
		if (null != this.inviteFrientQueue && this.inviteFrientQueue.Count > 0)
		{
			return;
		}
		for (int i = 0; i < 3; i++)
		{
			GameObject roomMode = roomModes[i];
			TeamRoomModeItem view = roomMode.GetComponent<TeamRoomModeItem>();
			view.IsEnable = true;
		}
	}

	void DisableAllGameMode()
	{
		for (int i = 0; i < 3; i++)
		{
			GameObject roomMode = roomModes[i];
			TeamRoomModeItem view = roomMode.GetComponent<TeamRoomModeItem>();
			view.IsEnable = false;
		}
	}

	/// <summary>
	/// Linear search with ordinal string comparison. Returns -1 when the name is not in the queue.
	/// </summary>
	int FindNameOnInviteFriendQueue(string name)
	{
		int count = this.inviteFrientQueue.Count;
		for (int i = 0; i < count; i++)
		{
			TeamPrepareRoomController.InviteInfo info = this.inviteFrientQueue[i];
			if (string.Equals(info.name, name))
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// One line per entry: the nickname padded to 20 characters, then the status text. For example,
	/// "Ann" gets 17 trailing spaces. Longer nicknames are not cut. Entries with a null or empty
	/// nickname are skipped.
	/// </summary>
	void RefreshInviteFriendStatus()
	{
		StringBuilder sb = new StringBuilder();
		for (int i = 0, count = inviteFrientQueue.Count; i < count; i++)
		{
			InviteInfo info = inviteFrientQueue[i];
			if (null == info)
			{
				continue;
			}
			if (string.IsNullOrEmpty(info.nickName))
			{
				continue;
			}
			sb.Append(info.nickName.PadRight(20, ' '));
			sb.AppendLine(GetInviteStatusByEnum(info.status));
		}
		inviteStatusLabel.text = sb.ToString();
	}

	/// <summary>
	/// Returns null for any value outside the four listed.
	/// </summary>
	string GetInviteStatusByEnum(InviteStatus status)
	{
		switch (status)
		{
			case TeamPrepareRoomController.InviteStatus.Wait:
				{
					return Utility.LocalString("110208"); 
				}
			case TeamPrepareRoomController.InviteStatus.Accept:
				{
					return Utility.LocalString("110209");
				}
			case TeamPrepareRoomController.InviteStatus.Reject:
				{
					return Utility.LocalString("110210");
				}
			case TeamPrepareRoomController.InviteStatus.Leave:
				{
					return Utility.LocalString("110211");
				}
		}
		return null;
	}

	/// <summary>
	/// Ignores players that fail the floor check. A name that already has a row is updated in
	/// place; otherwise a new row is added. The grid is then re-sorted, and a matching invite is
	/// marked Accept.
	/// </summary>
	void OnEnterRoomResponse(NativeMessage message)
	{
		NativeEnterRoomData data = message as NativeEnterRoomData;
		PlayerInfoInGame playerInfo = data.data;
		if (!Utility.CheckIsFloorValid(playerInfo))
		{
			return;
		}
		if (this.teamItemViewDict.ContainsKey(playerInfo.name))
		{
			TeamPreparePlayerItem itemView = this.teamItemViewDict[playerInfo.name];
			itemView.UpdateView(playerInfo);
		}
		else
		{
			GameObject prefab = UnityEngine.Resources.Load(m_strPrefabPath) as GameObject;
			GameObject item = Utility.AddChild(this.teamListGrid.gameObject, prefab, 0f, 0f, 0f);
			item.name = playerInfo.floor.ToString();
			TeamPreparePlayerItem view = item.GetComponent<TeamPreparePlayerItem>();
			view.UpdateView(playerInfo);
			item.SetActive(true);

			this.teamItemViewDict.Add(playerInfo.name, view);
		}

		teamListGrid.sorting = UIGrid.Sorting.Alphabetic;
		teamListGrid.repositionNow = true;
		teamListGrid.hideInactive = true;

		int index = FindNameOnInviteFriendQueue(data.data.name);
		if (index != -1)
		{
			TeamPrepareRoomController.InviteInfo iteminfo = inviteFrientQueue[index];
			iteminfo.status = TeamPrepareRoomController.InviteStatus.Accept;
			this.RefreshInviteFriendStatus();
		}
	}

	/// <summary>
	/// The row is cleared, hidden and removed from the dictionary. The invite entry is drawn as
	/// Leave before it is removed, so the label shows Leave until its next redraw.
	/// </summary>
	void OnLeaveRoomResponse(NativeMessage message)
	{
		NativeOPLeaveRoomData data = message as NativeOPLeaveRoomData;
		PlayerInfoInGame pi = data.data;
		if (this.teamItemViewDict.ContainsKey(pi.name))
		{
			TeamPreparePlayerItem view = this.teamItemViewDict[pi.name];
			view.UpdateView(null);
			view.gameObject.SetActive(false);
			this.teamItemViewDict.Remove(pi.name);

			this.teamListGrid.sorting = UIGrid.Sorting.Alphabetic;
			this.teamListGrid.repositionNow = true;
			this.teamListGrid.hideInactive = true;
		}
		int index = FindNameOnInviteFriendQueue(pi.name);
		if (index != -1)
		{
			InviteInfo iteminfo = inviteFrientQueue[index];
			iteminfo.status = TeamPrepareRoomController.InviteStatus.Leave;
			this.RefreshInviteFriendStatus();
			inviteFrientQueue.RemoveAt(index);
		}
	}

	/// <summary>
	/// Returns the first inactive pooled row. If none exists, it creates one and returns that last
	/// pool entry.
	/// </summary>
	GameObject GetItemFromPool()
	{
		for (int i = 0, count = preparePlayerItemPool.Count; i < count; i++)
		{
			if (!preparePlayerItemPool[i].activeSelf)
			{
				return preparePlayerItemPool[i];
			}
		}
		PrecreateItem(1);
		return preparePlayerItemPool[this.preparePlayerItemPool.Count - 1];
	}

	/// <summary>
	/// Marks the rejecting player's invite as Reject if that player is in the queue. Unknown names
	/// are ignored.
	/// </summary>
	void OnRejectInviteResponse(NativeMessage message)
	{
		NativeRejectFriendData data = message as NativeRejectFriendData;
		int index = FindNameOnInviteFriendQueue(data.Rejector);
		if (index != -1)
		{
			TeamPrepareRoomController.InviteInfo iteminfo = this.inviteFrientQueue[index];
			iteminfo.status = TeamPrepareRoomController.InviteStatus.Reject;
			this.RefreshInviteFriendStatus();
		}
	}

	/// <summary>
	/// beAuthorized holds the account name of the affected player. That row's authority display is
	/// refreshed. If the name is the local player's, the invite button flips, and the button state
	/// is then brought in line for every client.
	/// </summary>
	void OnBeAuthorizedResponse(NativeMessage message)
	{
		NativeBeAuthorizeData data = message as NativeBeAuthorizeData;
		UnityEngine.Debug.LogWarning("Name:" + data.beAuthorized);
		if (null == teamItemViewDict)
		{
			return;
		}
		if (!teamItemViewDict.ContainsKey(data.beAuthorized))
		{
			return;
		}
		TeamPreparePlayerItem pi = teamItemViewDict[data.beAuthorized];
		if (null != pi)
		{
			pi.UpdateAuthority();
		}

		if (String.Equals(PlayerModel.Instance.playerData.Name, data.beAuthorized))
		{
			inviteButton.isEnabled = !inviteButton.isEnabled;
		}
		if (this.inviteButton.isEnabled)
			this.inviteButton.SetState(UIButtonColor.State.Normal, true);
		else
			this.inviteButton.SetState(UIButtonColor.State.Disabled, true);
	}

	void OnRoomFullRespone(NativeMessage navMsg)
	{
		UnityEngine.Debug.LogWarning("Room is full (Nav)");
	}

	/// <summary>
	/// Only type 3 (room chat) is shown. Messages from other players are tinted [FFF0BF] and the
	/// local player's own messages [FFFFFF], decided by comparing f_uid with the local account
	/// name.
	/// </summary>
	private void onLobbyChat(CommondData data)
	{
		CommondLobbyChatResponse response = data as CommondLobbyChatResponse;

		if (response.type == 3)
		{
			PlayerInfo playerInfo = PlayerModel.Instance.playerData;
			if (null == playerInfo)
			{
				return;
			}
			if (string.Compare(response.f_uid, playerInfo.Name) != 0)
			{
				this.AddChatItem(response.f_nick_name, response.chat_msg, "[FFF0BF]");
			}
			else
			{
				this.AddChatItem(response.f_nick_name, response.chat_msg, "[FFFFFF]");
			}
		}
	}

	/// <summary>
	/// Adds one line of the form color tag, name, colon, text to the chat list.
	/// </summary>
	private void AddChatItem(string name, string text, string color = "[FFFFFF]")
	{
		this.chatList.Add(color + name + ":" + text);
	}
}
