/*
 * Decodes a buy-hero reply into a success flag, a message text and a fresh PlayerInfo that is
 * updated from the reply's player data on every init.
 */
using Protobuf;


public class CommondBuyHeroResponse : CommondData
{
    public bool Success;
    public string Message;
    public PlayerInfo PlayerInfo;
    public CommondBuyHeroResponse() { }

    public override void init(PBMessage message)
    {
        PBBuyHeroResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBuyHeroResponse)) as PBBuyHeroResponse;
        CMD = response.Cmd;
        this.Success = response.Success;
        this.Message = response.Message;
        this.PlayerInfo = new PlayerInfo();
        this.PlayerInfo.Update(response.PlayerInfo);
    }
}
