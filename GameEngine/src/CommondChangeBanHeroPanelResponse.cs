/*
 * Decodes a ban-phase panel update: every player's in-game data converted through PBConvertor,
 * whose turn it is, and the two sides' ban lists.
 */
using System.Collections.Generic;
using Protobuf;



public class CommondChangeBanHeroPanelResponse : CommondData
{
    public CommondChangeBanHeroPanelResponse() { }
    public List<PlayerInfoInGame> Data
    { get; set; }
    public string WhoseTurn
    { get; set; }
    public List<string> HeroBanA
    { get; set; }
    public List<string> HeroBanB
    { get; set; }

    public override void init(PBMessage message)
    {
        PBChangeBanHeroPanelResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBChangeBanHeroPanelResponse)) as PBChangeBanHeroPanelResponse;
        CMD = response.Cmd;
        Data = PBConvertor.ToModelList(response.Data);
        WhoseTurn = response.WhoseTurn;
        // Both ban lists are the decoded message's own List instances, assigned by reference
        // rather than copied.
        HeroBanA = response.HeroBanA;
        HeroBanB = response.HeroBanB;
    }
}
