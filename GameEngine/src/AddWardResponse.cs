/*
 * Maps ward-add protobuf data to AddWardResponse objects through a shared InitData. init uses it
 * after decoding a PBMessage body, and ToWardResponseList uses it for each record of a decoded
 * list.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 增加视野守卫
/// </summary>
public class AddWardResponse : CommondData
{
    public String Name;
    public String Resourceid;
    public GameObjectProperty Property;
    public GameObjectProperty OriginalProperty;
    public String Camp;
    /// <summary>
    /// Copied from the protobuf Summoner field in InitData.
    /// </summary>
    public String summoner;

    public override void init(PBMessage message)
    {
        PBWardAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBWardAddResponse)) as PBWardAddResponse;
        InitData(response);
    }

    public void InitData(PBWardAddResponse response)
    {
        CMD = response.Cmd;
        Name = response.Name;
        Resourceid = response.Resourceid;
        // Two new GameObjectProperty objects hold the current and original properties separately.
        Property = new GameObjectProperty();
        Property.initData(response.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(response.OriginalProperty);
        Camp = response.Camp;
        summoner = response.Summoner;
    }

    #region pb协议与数据转换
    public static List<AddWardResponse> ToWardResponseList(List<PBWardAddResponse> responseList)
    {
        List<AddWardResponse> result = null;
        // Returns null, not an empty list, when the input is null or empty; otherwise it returns
        // one response per input, in order.
        if (responseList != null && responseList.Count > 0)
        {
            result = new List<AddWardResponse>(responseList.Count);
            for (int i = 0, count = responseList.Count; i < count; i++)
            {
                AddWardResponse response = new AddWardResponse();
                response.InitData(responseList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion

}
