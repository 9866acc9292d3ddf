/*
 * Decodes an object-death message: the dead object's name, its killer, the assisting names, and
 * per-name gold and xp gains turned into StringIntEntry lists.
 */
using System.Collections.Generic;
using Protobuf;
using UnityEngine;


public class CommondGameObjectDieResponse : CommondData
{
    public CommondGameObjectDieResponse() { }
    public string name
    { get; set; }
    public string killer
    { get; set; }

    public List<string> assists
    { get; set; }


    public List<StringIntEntry> goldadd
    { get; set; }

    public List<StringIntEntry> xpadd
    { get; set; }

    public override void init(PBMessage message)
    {
        PBGameObjectDieResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBGameObjectDieResponse)) as PBGameObjectDieResponse;
        CMD = response.Cmd;
        this.name = response.Name;
        this.killer = response.Killer;
        // assists is the decoded message's own list, assigned by reference, while the gold and xp
        // lists are rebuilt through StringIntEntry.
        this.assists = response.Assists;
        this.goldadd = StringIntEntry.ToStringIntEntryList(response.GoldAdd);
        this.xpadd = StringIntEntry.ToStringIntEntryList(response.XpAdd);
    }
}
