/*
 * Decodes a hero-selection panel update: converted player data, whose turn it is, both ban lists,
 * and two integer settings, CanRepeatGame and CanRepeatTeam, copied as sent.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondChangeSelHeroResponse : CommondData
{
    public CommondChangeSelHeroResponse() { }
    public List<PlayerInfoInGame> Data
    { get; set; }
    /// <summary>
    /// WhoseTurn here is a list of strings, unlike the single string carried by the ban-hero
    /// messages.
    /// </summary>
    public List<string> WhoseTurn
    { get; set; }
    public List<string> HeroBanA
    { get; set; }
    public List<string> HeroBanB
    { get; set; }
    public int CanRepeatGame
    { get; set; }

    public int CanRepeatTeam
    { get; set; }

    public override void init(PBMessage message)
    {
        PBChangeSelHeroPanelResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBChangeSelHeroPanelResponse)) as PBChangeSelHeroPanelResponse;
        CMD = response.Cmd;
        Data = PBConvertor.ToModelList(response.Data);
        WhoseTurn = response.WhoseTurn;
        HeroBanA = response.HeroBanA;
        HeroBanB = response.HeroBanB;
        CanRepeatGame = response.CanRepeatGame;
        CanRepeatTeam = response.CanRepeatTeam;
    }
}
