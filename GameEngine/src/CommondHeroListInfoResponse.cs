/*
 * Decodes a hero-list reply and exposes its free and bought hero name lists. Both lists are
 * assigned by reference from the decoded message, with no conversion.
 */
using Protobuf;
using System.Collections.Generic;
using UnityEngine;

public class CommondHeroListInfoResponse : CommondData
{
    public CommondHeroListInfoResponse()
    {

    }

    public List<string> FreeHeros { get; set; }

    public List<string> BuyHeros { get; set; }

    public override void init(PBMessage message)
    {
        PBHeroListResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBHeroListResponse)) as PBHeroListResponse;
        CMD = msg.Cmd;
        FreeHeros = msg.FreeHeros;
        BuyHeros = msg.BuyHeros;
    }
}
