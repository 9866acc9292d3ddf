/*
 * Decodes an enter-room reply and converts its single player record into a PlayerInfoInGame
 * through PBConvertor.
 */
using Protobuf;


public class CommondEnterRoomResponse : CommondData
{
    public PlayerInfoInGame Data;
    public CommondEnterRoomResponse() { }

    public override void init(PBMessage message)
    {
        PBEnterGameResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBEnterGameResponse)) as PBEnterGameResponse;
        CMD = response.Cmd;
        Data = PBConvertor.ToModel(response.Data);
    }
}
