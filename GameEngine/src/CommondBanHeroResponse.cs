/*
 * Decodes a hero-ban message into the banning name, the two ban lists, whose turn it is, and one
 * player's in-game data converted through PBConvertor.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondBanHeroResponse : CommondData
{
    public CommondBanHeroResponse() { }
    public string Name
    { get; set; }

    public List<string> HeroBanA
    { get; set; }

    public List<string> HeroBanB
    { get; set; }

    public string WhoseTurn
    { get; set; }

    public PlayerInfoInGame Data
    { get; set; }

    public override void init(PBMessage message)
    {
        PBBanHeroResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBanHeroResponse)) as PBBanHeroResponse;
        CMD = response.Cmd;
        Name = response.Name;
        // The ban lists are assigned by reference, not copied, so they are the decoded message's
        // own List instances.
        HeroBanA = response.HeroBanA;
        HeroBanB = response.HeroBanB;
        WhoseTurn = response.WhoseTurn;
        Data = PBConvertor.ToModel(response.Data);
    }
}
