/// <summary>
/// Encodes declining a room invite: roomId and CMD fill a PBRejectInviteRequest, which is
/// serialized as Content of a PBMessage with the same Cmd and returned encoded.
/// </summary>
public class RequestRejectInviteData : RequestData
{
    public string roomId;

    public RequestRejectInviteData()
        : base()
    {
    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBRejectInviteRequest request = new Protobuf.PBRejectInviteRequest();

        request.Cmd = this.CMD;

        request.RoomId = roomId;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
