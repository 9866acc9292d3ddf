/*
 * Turns a summons-added server message into plain fields: the summons name, resource id, camp,
 * summoner, and a current and an original property set. init unpacks a PBMessage's content bytes
 * into a PBSummonsAddResponse and copies those fields. InitData does the same from an entry that
 * is already decoded. ToSummonsResponseList applies InitData to a whole list, such as the summons
 * list inside the objects-rebuild message.
 */
using System;
using Protobuf;
using System.Collections.Generic;
using UnityEngine;





public class CommondAddSummonsResponse : CommondData
{
    public string Name;
    public string Resourceid;
    public GameObjectProperty Property;
    public GameObjectProperty OriginalProperty;
    public string Camp;
    public string Summoner;
    public CommondAddSummonsResponse() { }
    public override void init(PBMessage message)
    {
        PBSummonsAddResponse sr = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSummonsAddResponse)) as PBSummonsAddResponse;
        this.CMD = sr.Cmd;
        Name = sr.Name;
        Resourceid = sr.Resourceid;
        // A new GameObjectProperty is built on every call rather than refilled, so an object
        // another caller still holds from an earlier message keeps its values.
        Property = new GameObjectProperty();
        Property.initData(sr.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(sr.OriginalProperty);
        Camp = sr.Camp;
        Summoner = sr.Summoner;
    }
    /// <summary>
    /// Fills the same fields as init from one entry of a list; the entry's own Cmd routes it when
    /// the list is dispatched locally.
    /// </summary>
    public void InitData(PBSummonsAddResponse response)
    {
        CMD = response.Cmd;
        Name = response.Name;
        Resourceid = response.Resourceid;
        Property = new GameObjectProperty();
        Property.initData(response.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(response.OriginalProperty);
        Camp = response.Camp;
        Summoner = response.Summoner;
    }

    /// <summary>
    /// Returns null, not an empty list, when the input is null or has no entries; otherwise it
    /// gives one response per entry in input order, e.g. 3 entries give a 3-item list.
    /// </summary>
    public static List<CommondAddSummonsResponse> ToSummonsResponseList(List<PBSummonsAddResponse> responseList)
    {
        List<CommondAddSummonsResponse> response = null;
        if (null != responseList && responseList.Count > 0)
        {
            response = new List<CommondAddSummonsResponse>(responseList.Count);
            int index = 0;
            for (int Count = responseList.Count; index < Count; ++index)
            {
                var result = new CommondAddSummonsResponse();
                result.InitData(responseList[index]);
                response.Add(result);
            }
        }
        return response;
    }
}
