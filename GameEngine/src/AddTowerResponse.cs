/*
 * Builds AddTowerResponse objects from tower-add protobuf data. A single response is decoded from
 * a PBMessage body in init, and a batch comes through ToAddTowerResponseList. Both paths share
 * InitData for the field copy.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 增加防御塔
/// </summary>
public class AddTowerResponse : CommondData
{
    public String Name;
    public String Resourceid;
    public GameObjectProperty Property;
    public GameObjectProperty OriginalProperty;
    public String Camp;

    public override void init(PBMessage message)
    {
        PBTowerAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBTowerAddResponse)) as PBTowerAddResponse;
        InitData(response);
    }

    public void InitData(PBTowerAddResponse response)
    {
        CMD = response.Cmd;
        Name = response.Name;
        Resourceid = response.Resourceid;
        // Property and OriginalProperty are two distinct new GameObjectProperty instances, so
        // later edits to one do not show up in the other through a shared reference.
        Property = new GameObjectProperty();
        Property.initData(response.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(response.OriginalProperty);
        Camp = response.Camp;
    }

    #region pb协议与数据转换
    /// <summary>
    /// 转换防御塔列表
    /// </summary>
    /// <param name="pbTowerList"></param>
    /// <returns></returns>
    public static List<AddTowerResponse> ToAddTowerResponseList(List<PBTowerAddResponse> pbTowerList)
    {
        List<AddTowerResponse> result = null;
        // A null or empty list returns null. Two input towers give a two-item list in the same
        // order.
        if (pbTowerList != null && pbTowerList.Count > 0)
        {
            result = new List<AddTowerResponse>(pbTowerList.Count);
            for (int i = 0, count = pbTowerList.Count; i < count; i++)
            {
                AddTowerResponse response = new AddTowerResponse();
                response.InitData(pbTowerList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion
}
