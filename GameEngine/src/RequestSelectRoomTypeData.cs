/// <summary>
/// Carries a room id and a type; its toPBData returns null instead of bytes.
/// </summary>
public class RequestSelectRoomTypeData :RequestData
{

    public string roomId;

    public int type;


    public RequestSelectRoomTypeData()
    {

    }

    public override byte[] toPBData()
    {
        return null;
    }
}
