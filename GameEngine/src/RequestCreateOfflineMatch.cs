/// <summary>
/// Encodes creation of an offline match: a PBCreateOfflineMatchRequest holding only CMD is
/// serialized and wrapped as Content of a CMD-tagged PBMessage.
/// </summary>
public class RequestCreateOfflineMatch : RequestData
{

    public RequestCreateOfflineMatch()
        : base()
    {
    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();
        pbmessage.Cmd = this.CMD;

        Protobuf.PBCreateOfflineMatchRequest pBCreateGameRequest = new Protobuf.PBCreateOfflineMatchRequest();

        pBCreateGameRequest.Cmd = this.CMD;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(pBCreateGameRequest);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
