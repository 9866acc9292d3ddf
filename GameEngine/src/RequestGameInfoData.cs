/*
 * Encodes a game info query: PlayerName and GameserverId, together with CMD, fill a
 * PBGameInfoRequest whose serialized bytes become Content of the returned PBMessage encoding.
 */
using Protobuf;

public class RequestGameInfoData : RequestData
{
    public string PlayerName;
    public int GameserverId;

    public RequestGameInfoData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBGameInfoRequest request = new Protobuf.PBGameInfoRequest();

        request.Cmd = this.CMD;

        request.PlayerName = PlayerName;
        request.GameserverId = GameserverId;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
