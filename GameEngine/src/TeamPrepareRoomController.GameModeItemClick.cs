public partial class TeamPrepareRoomController
{
	/// <summary>
	/// Takes the mode of the clicked item (only the owner's items are enabled). RequestSelectRoomTypeData
	/// carries no message to the server, so the type is set on RoomModel and announced the way
	/// LobbyManager announces a changed room type, which refreshes the items and the instruction.
	/// </summary>
	void OnGameModeItemClicked()
	{
		int mode = TeamRoomModeItem.current.gameMode;
		RoomModel.Instance.SetTeamRoomType(mode);
		NativeResponseHandler.dealCommond(new NativeSelectRoomTypeData { CMD = "CMD_Change_RoomType", roomId = RoomModel.Instance.getRoomInfo().roomID, roomType = mode });
	}
}
