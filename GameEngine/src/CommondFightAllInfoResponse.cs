/*
 * Decodes a full fight-info message, keeping the game id and converting the fight's base info into
 * a FightBaseInfoProperty through PBConvertor.
 */
using Protobuf;

public class CommondFightAllInfoResponse : CommondData
{
    public CommondFightAllInfoResponse() { }
    public string GameId
    { get; set; }
    public FightBaseInfoProperty Info
    { get; set; }

    public override void init(PBMessage message)
    {
        PBFightAllInfoResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBFightAllInfoResponse)) as PBFightAllInfoResponse;
        CMD = response.Cmd;
        GameId = response.GameId;
        Info = PBConvertor.ToModel(response.Info);

    }
}
