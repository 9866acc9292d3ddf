/*
 * Holds one resource cache entry with ResId, Num, Step, Camp, Skin and a private list of string
 * pairs. InitData builds it from protobuf data, and ToResCacheList converts a whole protobuf list.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 资源缓存
/// </summary>
public class ResCache
{
    public String ResId;

    public int Num;

    public int Step;

    public String Camp;

    public string Skin;

    private List<StringStringEntry> LuaScripts;


    /// <summary>
    /// protobuf协议，初始化
    /// </summary>
    /// <param name="pbData"></param>
    public void InitData(Protobuf.PBResCache pbData)
    {
        ResId = pbData.ResId;
        Num = pbData.Num;
        Step = pbData.Step;
        Camp = pbData.Camp;
        this.Skin = pbData.Skin;
        // The string pair list is converted by PBConvertor.ToModelList and stays private to this
        // class.
        LuaScripts = PBConvertor.ToModelList(pbData.LuaScripts);
    }


    #region pb协议与数据转换
    /// <summary>
    /// 转换资源缓存列表
    /// </summary>
    /// <param name="pbCacheList"></param>
    /// <returns></returns>
    public static List<ResCache> ToResCacheList(List<PBResCache> pbCacheList)
    {
        List<ResCache> result = null;
        // Null or empty input returns null; otherwise it returns one ResCache per entry, in order.
        if (pbCacheList != null && pbCacheList.Count > 0)
        {
            result = new List<ResCache>(pbCacheList.Count);
            for (int i = 0, count = pbCacheList.Count; i < count; i++)
            {
                ResCache model = new ResCache();
                model.InitData(pbCacheList[i]);
                result.Add(model);
            }
        }
        return result;
    }
    #endregion

}
