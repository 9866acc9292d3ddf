/// <summary>
/// Serializes a PBUserReadyRequest with only CMD set, nests those bytes as Content of a PBMessage
/// tagged with CMD, and returns the envelope's encoding.
/// </summary>
public class RequestRoleReadyHero : RequestData
{
    public string heroId;

    public RequestRoleReadyHero()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBUserReadyRequest request = new Protobuf.PBUserReadyRequest();


        request.Cmd = this.CMD;



        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
