/*
 * Copies a protobuf string-to-int entry into a Key and Value pair. It also converts whole protobuf
 * lists of such entries, in order, through InitData.
 */
using System;
using System.Collections.Generic;

public class StringIntEntry
{
    public String Key;
    public int Value;

    public void InitData(Protobuf.PBStringIntEntry entry)
    {
        Key = entry.Key;
        Value = entry.Value;
    }

    #region pb协议与数据转换
    public static List<StringIntEntry> ToStringIntEntryList(List<Protobuf.PBStringIntEntry> pbEntryList)
    {
        List<StringIntEntry> result = null;
        // Null or empty input gives null, while two entries give a two-item list.
        if (pbEntryList != null && pbEntryList.Count > 0)
        {
            result = new List<StringIntEntry>(pbEntryList.Count);
            for (int i = 0, count = pbEntryList.Count; i < count; i++)
            {
                StringIntEntry model = new StringIntEntry();
                model.InitData(pbEntryList[i]);
                result.Add(model);
            }
        }
        return result;
    }
    #endregion

}
