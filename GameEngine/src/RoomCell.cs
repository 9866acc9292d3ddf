/*
 * One row of the room list. Init shows the room's name, player count and description and stores
 * two callbacks. The join and view buttons pass the stored room name to those callbacks, and
 * OnEnable and OnDisable attach and detach the button handlers.
 */
using UnityEngine;

public class RoomCell : MonoBehaviour
{
	public delegate void OnJoinTheRoom(string roomName);
	public delegate void OnViewTheRoom(string roomName);

	public UILabel roomNameLbl;
	public UILabel playerNumLbl;
	public UILabel roomDescLbl;
	public UIButton joinButton;
	public UIButton viewButton;

	private string mRoomName;
	private OnJoinTheRoom onJoinTheRoom;
	private OnViewTheRoom onViewTheRoom;

	public void Init(CommondGameRoomOverviewResponse.GameRoomOverview overview, OnJoinTheRoom onJoinTheRoom, OnViewTheRoom onViewTheRoom)
	{
		mRoomName = overview.RoomName;
		roomNameLbl.text = mRoomName;
		// For example, 3 players in a game of size 5 shows "3/5".
		playerNumLbl.text = string.Format("{0}/{1}", overview.PlayerCount, overview.GameSize);
		// A null description is shown as the literal text "NULL".
		roomDescLbl.text = overview.Desc ?? "NULL";

		this.onJoinTheRoom = onJoinTheRoom;
		this.onViewTheRoom = onViewTheRoom;
	}

	private void OnEnable()
	{
		EventDelegate.Add(joinButton.onClick, OnJoinButtonClicked);
		EventDelegate.Add(viewButton.onClick, OnViewButtonClicked);
	}

	private void OnDisable()
	{
		EventDelegate.Remove(joinButton.onClick, OnJoinButtonClicked);
		EventDelegate.Remove(viewButton.onClick, OnViewButtonClicked);
	}

	private void OnJoinButtonClicked()
	{
		// A callback left null at Init makes the button do nothing.
		if(onJoinTheRoom != null)
		{
			onJoinTheRoom(mRoomName);
		}
	}

	private void OnViewButtonClicked()
	{
		if(onViewTheRoom != null)
		{
			onViewTheRoom(mRoomName);
		}
	}
}
