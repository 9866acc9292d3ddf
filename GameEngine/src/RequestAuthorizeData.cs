/// <summary>
/// Serializes a request naming beAuthorized in room roomId; both strings and CMD go into a
/// PBAuthorizeRequest, which is nested as encoded Content inside a CMD-tagged PBMessage.
/// </summary>
public class RequestAuthorizeData : RequestData
{
    public string roomId;
    public string beAuthorized;

    public RequestAuthorizeData() : base()
    {

	}

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBAuthorizeRequest pBAuthorizeRequest = new Protobuf.PBAuthorizeRequest();


        pBAuthorizeRequest.Cmd = this.CMD;

        pBAuthorizeRequest.BeAuthorized = beAuthorized;
        pBAuthorizeRequest.RoomId = roomId;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBAuthorizeRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
