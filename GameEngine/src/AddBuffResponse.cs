/*
 * Turns buff-add protobuf records into AddBuffResponse objects. A single record comes from a
 * PBMessage body through init, and a batch comes through ToAddBuffResponseList. Both paths share
 * InitData, which copies the fields and wraps the position in a new Point3D.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 增加buf
/// </summary>
public class AddBuffResponse : CommondData
{
    public string TName;
    public string FName;
    public String Buffid;
    public String Name;
    public int CountDown;
    public Point3D Position;
    public int AccumulateCount;

    public override void init(PBMessage message)
    {
        PBBuffAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBuffAddResponse)) as PBBuffAddResponse;
        InitData(response);
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="response"></param>
    private void InitData(PBBuffAddResponse response)
    {
        CMD = response.Cmd;        
        TName = response.TName;
        FName = response.FName;
        Buffid = response.Buffid;
        Name = response.Name;
        CountDown = response.CountDown;
        // A new Point3D is made on every call, so each response has its own position object, which
        // SetPoint then fills from the protobuf position.
        Position = new Point3D();
        Position.SetPoint(response.Position);
        AccumulateCount = response.AccumulateCount;
    }

    #region pb协议与数据转换
    /// <summary>
    /// 转换增加buff列表
    /// </summary>
    /// <param name="responseList"></param>
    /// <returns></returns>
    public static List<AddBuffResponse> ToAddBuffResponseList(List<PBBuffAddResponse> responseList)
    {
        List<AddBuffResponse> result = null;
        // Null or empty input returns null rather than an empty list, so callers must check for
        // null. Three records give a list of three in the same order.
        if (responseList != null && responseList.Count > 0)
        {
            result = new List<AddBuffResponse>(responseList.Count);
            for (int i = 0, count = responseList.Count; i < count; i++)
            {
                AddBuffResponse response = new AddBuffResponse();
                response.InitData(responseList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion

}
