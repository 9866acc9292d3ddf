/// <summary>
/// Builds the wire bytes for accepting a room invite: roomId goes into a PBAcceptInviteRequest,
/// which is encoded and wrapped as Content of a PBMessage tagged with CMD.
/// </summary>
public class RequestAcceptInviteData : RequestData
{
    public string roomId;

    public RequestAcceptInviteData()
        : base()
    {
    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBAcceptInviteRequest request = new Protobuf.PBAcceptInviteRequest();

        request.Cmd = this.CMD;
        request.RoomId = roomId;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
