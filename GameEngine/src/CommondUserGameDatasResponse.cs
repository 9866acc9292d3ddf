/*
 * Decodes the room's per-user game data and converts its PlayerData list into PlayerInfoInGame
 * models through PBConvertor, with CMD from the decoded body.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondUserGameDatasResponse : CommondData
{
    public CommondUserGameDatasResponse() { }


    public List<PlayerInfoInGame> Datas;
    public override void init(PBMessage message)
    {
        PBRoomUserGameDatasResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRoomUserGameDatasResponse)) as PBRoomUserGameDatasResponse;
        CMD = response.Cmd;
        Datas = PBConvertor.ToModelList(response.PlayerData);
    }
}
