/*
 * Converts hero-add protobuf data into CommondAddHeroResponse objects. init decodes one response
 * from a PBMessage body, and ToAddHeroResponseList converts an already-decoded list. Both share
 * InitData for the copy.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// 增加英雄
/// </summary>
public class CommondAddHeroResponse : CommondData
{
    public String Name;
	public String Resourceid;
	public GameObjectProperty Property;
	public GameObjectProperty OriginalProperty;
	public String Camp;

	public override void init(PBMessage message)
	{
        PBHeroAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBHeroAddResponse)) as PBHeroAddResponse;
		InitData (response);
	}

	public void InitData(PBHeroAddResponse response)
	{
		CMD = response.Cmd;
		Name = response.Name;
		Resourceid = response.Resourceid;
		// Each call builds fresh GameObjectProperty instances for the current and original values,
		// so the two never share an object.
		Property = new GameObjectProperty ();
		Property.initData (response.Property);
		OriginalProperty = new GameObjectProperty ();
		OriginalProperty.initData (response.OriginalProperty);
		Camp = response.Camp;
	}

    #region pb协议与数据转换
    public static List<CommondAddHeroResponse> ToAddHeroResponseList(List<PBHeroAddResponse> pbHeroList)
    {
        List<CommondAddHeroResponse> result = null;
        // A null or empty hero list gives null; otherwise it gives one response per hero, in
        // order.
        if (pbHeroList != null && pbHeroList.Count > 0)
        {
            result = new List<CommondAddHeroResponse>(pbHeroList.Count);
            for (int i = 0, count = pbHeroList.Count; i < count; i++)
            {
                CommondAddHeroResponse response = new CommondAddHeroResponse();
                response.InitData(pbHeroList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion

}
