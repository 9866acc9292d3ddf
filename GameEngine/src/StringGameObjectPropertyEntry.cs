/*
 * Pairs a string key with a GameObjectProperty built from a protobuf entry, and converts protobuf
 * entry lists into lists of these pairs.
 */
using System;
using System.Collections.Generic;

public class StringGameObjectPropertyEntry
{
    public string Key;
    public GameObjectProperty Value;

    public void InitData(Protobuf.PBStringPBGameObjectPropertyEntry response)
    {
        Key = response.Key;
        // A new GameObjectProperty is created for each entry and filled by initData from the
        // protobuf value.
        Value = new GameObjectProperty();
        Value.initData(response.Value);
    }

    public static List<StringGameObjectPropertyEntry> ToStringGameObjectPropertyEntries(List<Protobuf.PBStringPBGameObjectPropertyEntry> entryList)
    {
        List<StringGameObjectPropertyEntry> result = null;
        // Null or empty input returns null rather than an empty list.
        if (entryList != null && entryList.Count > 0)
        {
            result = new List<StringGameObjectPropertyEntry>(entryList.Count);
            for (int i = 0, count = entryList.Count; i < count; i++)
            {
                StringGameObjectPropertyEntry model = new StringGameObjectPropertyEntry();
                model.InitData(entryList[i]);
                result.Add(model);
            }
        }
        return result;
    }
}
