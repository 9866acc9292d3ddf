/// <summary>
/// Plain holder for room display text.
/// </summary>
public class RoomInfoData {
	public string roomName;		//房间名称
	public string roomNum;		//房间号
	public string roomInfo;		//房间信息
}
