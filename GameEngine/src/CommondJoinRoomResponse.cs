/*
 * Decodes a join-game reply into the game's name and type and the players already in it.
 * PBConvertor turns the players into PlayerInfoInGame models, and CMD takes the reply's command.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondJoinRoomResponse : CommondData
{
    public CommondJoinRoomResponse()
    {

    }
    public override void init(PBMessage message)
    {
        var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBJoinGameResponse)) as PBJoinGameResponse;
        CMD = msg.Cmd;
        GameName = msg.GameName;
        Data = PBConvertor.ToModelList(msg.Data);
        GameType = msg.GameType;
    }

    public string Cmd { get; set; }
    public List<PlayerInfoInGame> Data { get; set; }
    public string GameName { get; set; }
    public int GameType { get; set; }
}
