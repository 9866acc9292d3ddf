/*
 * Serializes name, token and CMD into a PBLoginQueryOnlineRequest (token in the Tocken field),
 * nests the bytes as Content of a CMD-tagged PBMessage, and returns the encoding.
 */
using Protobuf;

public class RequestLoginQueryOnlineData: RequestData
{
    public string name;
    public string token;

    public RequestLoginQueryOnlineData() :base()
    {

	}

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBLoginQueryOnlineRequest request = new Protobuf.PBLoginQueryOnlineRequest();
        request.Cmd = this.CMD;
        request.Name = name;
        request.Tocken = token;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
	}
}
