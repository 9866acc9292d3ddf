using UnityEngine;

public class ManMaichineButtonItem : MonoBehaviour {

	public UILabel Name;
	public UILabel peopleNum;
	public int roomID;
	public UIScrollBar moveBar;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	//选择标签页
	void OnClick()
	{
		// Opens the waiting dialog before sending the join request; it is not closed in this
		// class.
		ProxyWaitingDialog.Open ("Wait");
		// centerMode true marks joining through a room button; table items set it to false.
		ManMaichne.centerMode = true;

		LobbyRequestHandler.requestJoinRobotRoom(roomID);

		ManMaichne.roomID = roomID;
		// Room type 3 is set for this robot-room join.
		RoomModel.Instance.SetTeamRoomType(3);
		moveBar.value = 0;

	}
}
