/*
 * Builds a game-connect request that carries no data besides CMD, set on both the inner
 * PBConnectGameRequest and the outer PBMessage that wraps its bytes.
 */
using Protobuf;

public class RequestConnectGameData : RequestData
{
    public RequestConnectGameData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBConnectGameRequest request = new Protobuf.PBConnectGameRequest();

        request.Cmd = this.CMD;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}
