/*
 * Shows the pre-game room. Each player gets a PlayerCampViewCell instantiated under the slot for
 * their camp and floor, which is parentCampA or parentCampB at floor minus one. The initial list
 * comes from the room model on init, and later enter and leave notifications add or destroy cells
 * one at a time. Clicking a camp region asks for a camp switch. The start button is enabled only
 * for the room owner and sends a ready request, and the leave button requests leaving. Handlers
 * are attached in OnEnable and detached in OnDisable, so re-enabling does not attach them twice.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using com.galralor;

public class RoomTrinityController : UIViewController
{
    public UIButton startGameButton;
    public UIButton leaveButton;

    /// <summary>
    /// Slot parents per floor; the index is floor minus one, so floor 1 uses element 0.
    /// </summary>
    public GameObject[] parentCampA;
    public GameObject[] parentCampB;

    public GameObject campARegionObject;
    public GameObject campBRegionObject;

    public UILabel roomNameLbl;

    void OnEnable()
    {
        EventDelegate.Add(startGameButton.onClick, OnStartGameButtonClicked);
        EventDelegate.Add(leaveButton.onClick, OnLeaveButtonClicked);

        NativeResponseHandler.addListener("CMD_EnterRoom", OnEnterRoomNotify);
        NativeResponseHandler.addListener("CMD_OPLeaveRoom", OnLeaveRoomNotify);

        UIEventListener.Get(campARegionObject).onClick += OnCampAClicked;
        UIEventListener.Get(campBRegionObject).onClick += OnCampBClicked;
    }

    void OnDisable()
    {
        EventDelegate.Remove(startGameButton.onClick, OnStartGameButtonClicked);
        EventDelegate.Remove(leaveButton.onClick, OnLeaveButtonClicked);

        NativeResponseHandler.removeListener("CMD_EnterRoom", OnEnterRoomNotify);
        NativeResponseHandler.removeListener("CMD_OPLeaveRoom", OnLeaveRoomNotify);

        UIEventListener.Get(campARegionObject).onClick -= OnCampAClicked;
        UIEventListener.Get(campBRegionObject).onClick -= OnCampBClicked;
    }

    protected override void OnHandleInit()
    {
        _InitView();
        _InitButton();
    }

    protected override void OnHandleRefresh()
    {
        Constant.SetCurrentPhase(Constant.Phase_Current);
    }

    void _InitButton()
    {
        // Only an isGameOwner value of exactly 1 enables the start button.
        startGameButton.isEnabled = Constant.user.isGameOwner == 1 ? true : false;
    }

    void _InitView()
    {
        Dictionary<string, PlayerInfoInGame> roomInfoDictionary = RoomModel.Instance.getRoomInfo().playInfoInGame;
        if (roomInfoDictionary != null)
        {
            foreach (var item in roomInfoDictionary)
            {
                PlayerInfoInGame infoData = item.Value;
                if (!Utility.CheckIsFloorValid(infoData))
                    continue;
                // Any camp other than CAMPA is placed in camp B.
                if (infoData.selectedCamp == "CAMPA")
                {
                    AddRoomListIntoCampA(infoData);
                }
                else
                {
                    AddRoomListIntoCampB(infoData);
                }
            }
        }
        roomNameLbl.text = RoomModel.Instance.getRoomInfo().roomID;
    }

    void OnStartGameButtonClicked()
    {
        // Records hero selection as the next phase, then sends a ready request carrying this
        // user's current camp.
        Constant.SetNextPhase("CHOSE_HERO");
        LobbyRequestHandler.requestRoleReadyCamp(Constant.user.selectedCamp);
    }

    void OnLeaveButtonClicked()
    {
        Constant.SetNextPhase("LOBBY");
        LobbyRequestHandler.requestLeaveRoom();
    }

    void OnUserSelectCampNotify(PlayerInfoInGame oldData, PlayerInfoInGame newData)
    {
        // A notification that keeps the same camp is logged as an error and ignored.
        if (string.Equals(oldData.selectedCamp, newData.selectedCamp))
        {
            GenexLogger.LogError("oldData == newData");
            return;
        }

        if (!Utility.CheckIsFloorValid(oldData) || !Utility.CheckIsFloorValid(newData))
            return;

        // The existing cell is found under the old slot and reparented rather than rebuilt; if
        // none is there, the view and data disagree and nothing moves.
        PlayerCampViewCell com = null;
        if (oldData.selectedCamp == "CAMPA")
        {
            com = parentCampA[oldData.floor - 1].GetComponentInChildren<PlayerCampViewCell>();
        }
        else
        {
            com = parentCampB[oldData.floor - 1].GetComponentInChildren<PlayerCampViewCell>();
        }
        if (com == null)
        {
            GenexLogger.LogError("data is not sync!");
            return;
        }
        if (newData.selectedCamp == "CAMPA")
        {
            com.transform.parent = parentCampA[newData.floor - 1].transform;
            // Position and scale are reset so the moved cell sits at the new slot's origin at its
            // normal size.
            com.transform.localPosition = Vector3.zero;
            com.transform.localScale = Vector3.one;
        }
        else
        {
            com.transform.parent = parentCampB[newData.floor - 1].transform;
            com.transform.localPosition = Vector3.zero;
            com.transform.localScale = Vector3.one;
        }
    }

    void OnEnterRoomNotify(NativeMessage message)
    {
        NativeEnterRoomData obj = message as NativeEnterRoomData;
        PlayerInfoInGame infoData = obj.data;
        if (infoData != null)
        {
            if (infoData.selectedCamp == "CAMPA")
            {
                AddRoomListIntoCampA(infoData);
            }
            else
            {
                AddRoomListIntoCampB(infoData);
            }
        }
        else
        {
            GenexLogger.LogError("RoomGamePanelComponent::onCommondEnterRoom response is null,please check from net data!");
        }
    }

    void OnLeaveRoomNotify(NativeMessage message)
    {
        NativeOPLeaveRoomData obj = message as NativeOPLeaveRoomData;
        PlayerInfoInGame infoData = obj.data;

        if (infoData != null)
        {
            // Only the departing player's slot is cleared.
            RemoveRoomItem(infoData);
        }
    }

    void AddRoomListIntoCampA(PlayerInfoInGame data)
    {
        int index = data.floor - 1;
        GameObject playerView = InstantiateCampView(parentCampA[index]);
        PlayerCampViewCell itemView = playerView.GetComponent<PlayerCampViewCell>();
        // The cell receives the add-friend and kick callbacks, which here log the player's name.
        itemView.Init(data, OnAddFriend, OnKickPlayer);
        itemView.UpdateView();
    }

    void AddRoomListIntoCampB(PlayerInfoInGame data)
    {
        int index = data.floor - 1;
        GameObject playerView = InstantiateCampView(parentCampB[index]);
        PlayerCampViewCell itemView = playerView.GetComponent<PlayerCampViewCell>();
        itemView.Init(data, OnAddFriend, OnKickPlayer);
        itemView.UpdateView();
    }

    void RemoveRoomItem(PlayerInfoInGame data)
    {
        GameObject parent = null;
        if (!Utility.CheckIsFloorValid(data))
            return;

        if (data.selectedCamp == "CAMPA")
        {
            parent = parentCampA[data.floor - 1];
        }
        else
        {
            parent = parentCampB[data.floor - 1];
        }
        if (parent != null)
        {
            // Passing true includes inactive cells, so every cell under the slot is destroyed, not
            // just visible ones.
            PlayerCampViewCell[] coms = parent.GetComponentsInChildren<PlayerCampViewCell>(true);
            for (int i = 0, len = coms.Length; i < len; i++)
            {
                Destroy(coms[i].gameObject);
            }
        }
    }

    GameObject InstantiateCampView(GameObject parent)
    {
        // The prefab is loaded on each call and placed under the given slot by Utility.AddChild.
        GameObject item = ResourceLoader.Load("Prefabs/UI/Main/PlayerCampViewCell") as GameObject;
        return Utility.AddChild(parent, item, 0, 0, 0);
    }

    void OnAddFriend(PlayerInfoInGame data)
    {
        GenexLogger.Log(data.name);
    }

    void OnKickPlayer(PlayerInfoInGame data)
    {
        GenexLogger.Log(data.name);
    }

    void OnCampAClicked(GameObject go)
    {
        // A request is sent only when the user is not already in that camp; the view itself is not
        // changed here.
        if (!Constant.user.selectedCamp.Equals("CAMPA"))
        {
            LobbyRequestHandler.requestRoleSelectCamp("CAMPA");
        }
    }

    void OnCampBClicked(GameObject go)
    {
        if (!Constant.user.selectedCamp.Equals("CAMPB"))
        {
            LobbyRequestHandler.requestRoleSelectCamp("CAMPB");
        }
    }

}
