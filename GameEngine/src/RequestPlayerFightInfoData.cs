/*
 * Serializes mapId and playerID, with CMD, into a PBPlayerFightInfoRequest (playerID goes in
 * PlayerUid), nests those bytes as Content of a PBMessage with the same Cmd, and returns its
 * encoding.
 */
using Protobuf;

/// <summary>
/// 玩家一场战绩
/// </summary>
public class RequestPlayerFightInfoData: RequestData
{
    public string mapId;
    public string playerID;

    public RequestPlayerFightInfoData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBPlayerFightInfoRequest request = new Protobuf.PBPlayerFightInfoRequest();

        request.Cmd = this.CMD;

        request.MapId = mapId;
        request.PlayerUid = playerID;



        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
