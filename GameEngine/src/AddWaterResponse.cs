/*
 * Converts water-add protobuf data into AddWaterResponse objects. One response comes from a
 * PBMessage body via init, or many come via ToAddWaterResponseList, and InitData does the field
 * copy in both cases. The data is exposed as auto-properties rather than fields.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 增加水晶
/// </summary>
public class AddWaterResponse : CommondData
{
    /// <summary>
    /// The empty constructor leaves every property null until init or InitData runs.
    /// </summary>
    public AddWaterResponse()
    {

    }

    public String Name { get; set; }
    public String Resourceid { get; set; }
    public GameObjectProperty Property { get; set; }
    public GameObjectProperty OriginalProperty { get; set; }
    public String Camp { get; set; }

    public override void init(PBMessage message)
    {
        PBWaterAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBWaterAddResponse)) as PBWaterAddResponse;
        InitData(response);
    }

    public void InitData(PBWaterAddResponse response)
    {
        CMD = response.Cmd;
        Name = response.Name;
        Resourceid = response.Resourceid;
        // InitData replaces both property objects with new instances on every call, so calling it
        // again does not reuse the previous ones.
        Property = new GameObjectProperty();
        Property.initData(response.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(response.OriginalProperty);
        Camp = response.Camp;
    }

    #region pb协议与数据转换
    /// <summary>
    /// 转换水晶列表
    /// </summary>
    /// <param name="pbWaterList"></param>
    /// <returns></returns>
    public static List<AddWaterResponse> ToAddWaterResponseList(List<PBWaterAddResponse> pbWaterList)
    {
        List<AddWaterResponse> result = null;
        // Null or empty input returns null, so callers must check for null before iterating.
        if (pbWaterList != null && pbWaterList.Count > 0)
        {
            result = new List<AddWaterResponse>(pbWaterList.Count);
            for (int i = 0, count = pbWaterList.Count; i < count; i++)
            {
                AddWaterResponse response = new AddWaterResponse();
                response.InitData(pbWaterList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion

}
