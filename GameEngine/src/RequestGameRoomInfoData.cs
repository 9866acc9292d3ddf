/// <summary>
/// RequestData subclass with no fields or overrides of its own.
/// </summary>
public class RequestGameRoomInfoData : RequestData
{

    public RequestGameRoomInfoData()
        : base()
    {

    }
}
