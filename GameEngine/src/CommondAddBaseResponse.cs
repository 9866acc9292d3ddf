/*
 * Turns base-add protobuf data into CommondAddBaseResponse objects. They are built one at a time
 * through init, which decodes a PBMessage body, or in batches through ToAddBaseResponseList. Both
 * rely on InitData to copy the name, resource id, camp and property sets.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 增加基地
/// </summary>
public class CommondAddBaseResponse : CommondData
{
    public String Name;
    public String Resourceid;
    public GameObjectProperty Property;
    public GameObjectProperty OriginalProperty;
    public String Camp;

    public override void init(PBMessage message)
    {
        PBBaseAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBaseAddResponse)) as PBBaseAddResponse;
        InitData(response);
    }

    public void InitData(PBBaseAddResponse response)
    {
        CMD = response.Cmd;
        Name = response.Name;
        Resourceid = response.Resourceid;
        // The current and original properties go into two separate new GameObjectProperty objects.
        Property = new GameObjectProperty();
        Property.initData(response.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(response.OriginalProperty);
        Camp = response.Camp;
    }

    #region pb协议与数据转换
    public static List<CommondAddBaseResponse> ToAddBaseResponseList(List<PBBaseAddResponse> pbBaseList)
    {
        List<CommondAddBaseResponse> result = null;
        // Null or empty input returns null rather than an empty list, so the caller must check for
        // null. The output keeps the input order.
        if (pbBaseList != null && pbBaseList.Count > 0)
        {
            result = new List<CommondAddBaseResponse>(pbBaseList.Count);
            for (int i = 0, count = pbBaseList.Count; i < count; i++)
            {
                CommondAddBaseResponse response = new CommondAddBaseResponse();
                response.InitData(pbBaseList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion
}
