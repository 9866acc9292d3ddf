/*
 * Decodes a property broadcast into two lists of string-keyed property entries, one for original
 * properties and one for current ones. Each list is built through
 * StringGameObjectPropertyEntry.ToStringGameObjectPropertyEntries.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondPropertyBroadcastResponse : CommondData
{
    public CommondPropertyBroadcastResponse() { }


    public List<StringGameObjectPropertyEntry> OriginalProperties
    { get; set; }

    public List<StringGameObjectPropertyEntry> Properties
    { get; set; }

    public override void init(PBMessage message)
    {
        PBPropertyBroadcastResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPropertyBroadcastResponse)) as PBPropertyBroadcastResponse;
        CMD = response.Cmd;
        this.OriginalProperties = StringGameObjectPropertyEntry.ToStringGameObjectPropertyEntries(response.OriginalProperties);
        this.Properties = StringGameObjectPropertyEntry.ToStringGameObjectPropertyEntries(response.Properties);
    }
}
