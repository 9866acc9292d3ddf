/*
 * Lobby screen that lists rooms. Start requests the room list and listens for the overview reply,
 * which adds one RoomCell per room to the grid and wires its buttons back to this controller.
 * Joining a room sets the next phase and then sends the join request. OnDestroy removes the
 * listener.
 */
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

//游戏大厅界面
public class RoomListController : UIViewController
{
	public UIButton createRoomButton;
	public UIButton backButton;
	public UIGrid roomListGrid;

	private void Start()
	{

		LobbyRequestHandler.requestRoomList();
		LobbyResponseHandler.addListener(CMDConstant.cd_game_room_overview, OnRoomListGetSuccessed);
	}

	private void OnDestroy()
	{
		LobbyResponseHandler.removeListener(CMDConstant.cd_game_room_overview, OnRoomListGetSuccessed);
	}
	
	private void OnEnable()
	{
		EventDelegate.Add(createRoomButton.onClick, OnCreateRoomButtonClicked);
		EventDelegate.Add(backButton.onClick, OnBackButtonClicked);
	}
	
	private void OnDisable()
	{
		EventDelegate.Remove(createRoomButton.onClick,OnCreateRoomButtonClicked);
		EventDelegate.Remove(backButton.onClick, OnBackButtonClicked);
	}


	private void OnRoomListGetSuccessed(CommondData data)
	{
		CommondGameRoomOverviewResponse msg = data as CommondGameRoomOverviewResponse;
		// A reply with no room list adds nothing; otherwise cells are added in reply order.
		if(msg.RoomOverview != null){
			for(int i=0, imax =msg.RoomOverview.Count;i<imax;i++){
				_AddRoomItem(msg.RoomOverview[i], i);
			}

			roomListGrid.sorting = UIGrid.Sorting.Alphabetic;
			roomListGrid.repositionNow = true;
			
		}
	}

	private void OnUserJoinRoomSuccessed()
	{
		string roomid = RoomModel.Instance.getRoomInfo().roomID;
		// The list is requested again only when the current room id is "The Lobby".
		if(!roomid.Equals("The Lobby")){
			return;
		}
		LobbyRequestHandler.requestRoomList();
	}

	private void _AddRoomItem(CommondGameRoomOverviewResponse.GameRoomOverview overview, int index)
	{
		Object prefab = ResourceLoader.Load("Prefabs/UI/Main/RoomCell");
		GameObject createObj = Utility.AddChild (roomListGrid.gameObject, prefab as GameObject, 0, 0, 0);
		// The name is the one-based index, zero-padded to ten digits, so alphabetic sorting keeps
		// reply order. Index 0 becomes "0000000001" and index 9 becomes "0000000010".
		createObj.name = (index + 1).ToString().PadLeft(10, '0');

		RoomCell cell = createObj.GetComponentInChildren<RoomCell>();
		cell.Init(overview, OnJoinTheRoom, OnViewTheRoom);
	}

	private void OnJoinTheRoom(string roomName)
	{
		// The next phase is set before the join request goes out.
		Constant.SetNextPhase("CHOSE_CAMP");
		LobbyRequestHandler.requestJoinRoom(roomName);
	}

	private void OnViewTheRoom(string roomName)
	{
		GenexLogger.Log(roomName);
	}

	private void OnCreateRoomButtonClicked()
	{

	}

	private void OnBackButtonClicked()
	{

	}

}
