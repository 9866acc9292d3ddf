/// <summary>
/// Carries a room id string, empty by default, as a RequestData.
/// </summary>
public class RequestDeleteRoomData : RequestData
{
    public string m_RoomID = string.Empty;

    public RequestDeleteRoomData()
        : base()
    {

    }
}
