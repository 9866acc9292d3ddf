/*
 * Decodes a monster-add message into a list of MonsterElement entries. init parses the PBMessage
 * body and passes the result to InitData. InitData leaves the per-monster copy to
 * MonsterElement.ToMonsterElements. ToAddMonsterResponseList runs InitData over a batch of
 * already-decoded responses.
 */
using System;
using Protobuf;
using System.Collections.Generic;

/// <summary>
/// 增加怪物返回数据
/// </summary>
public class AddMonsterResponse : CommondData
{
    /// <summary>
    /// 怪物列表
    /// </summary>
    public List<MonsterElement> Objs;

	/// <summary>
	/// Holds one monster's resource id, camp, name and two property sets, filled from one protobuf
	/// element by InitData.
	/// </summary>
	public class MonsterElement
	{
        public string Resourceid;
        public string Camp ;
        public GameObjectProperty Property;
        public string Name;
        public GameObjectProperty OriginalProperty;

		public void InitData(PBMonsterAddResponse.PBMonsterElement response)
        {
			Resourceid = response.Resourceid;
			Camp = response.Camp;
			// Property and OriginalProperty each get their own new GameObjectProperty instance, so
			// a change to the current values does not reach the original ones through a shared
			// object.
			Property = new GameObjectProperty ();
			Property.initData (response.Property);
			Name = response.Name;
			OriginalProperty = new GameObjectProperty();
			OriginalProperty.initData(response.OriginalProperty);
        }

        #region pb协议与数据转换
        /// <summary>
        /// 转换怪物数据列表
        /// </summary>
        /// <param name="elements"></param>
        /// <returns></returns>
		public static List<MonsterElement> ToMonsterElements(List<PBMonsterAddResponse.PBMonsterElement> elements)
        {
			List<MonsterElement> result = null;
            // Null or empty input yields null rather than an empty list.
            if (elements != null && elements.Count > 0)
            {
				result = new List<MonsterElement>(elements.Count);
                for (int i = 0, count = elements.Count; i < count; i++)
                {
					MonsterElement model = new MonsterElement();
					model.InitData (elements[i]);
                    result.Add(model);
                }
            }
            return result;
        }
        #endregion 
    }

    /// <summary>
    /// 解析协议
    /// </summary>
    /// <param name="message"></param>
    public override void init(PBMessage message)
    {
        PBMonsterAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBMonsterAddResponse)) as PBMonsterAddResponse;
        InitData(response);
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="response"></param>
    public void InitData(PBMonsterAddResponse response)
    {
        CMD = response.Cmd;
		// Objs is null when the response carries no monster elements, because ToMonsterElements
		// returns null for a null or empty list.
		Objs = MonsterElement.ToMonsterElements (response.Objs);
    }

    #region pb协议与数据转换
    /// <summary>
    /// 转换怪物列表
    /// </summary>
    /// <param name="responseList"></param>
    /// <returns></returns>
    public static List<AddMonsterResponse> ToAddMonsterResponseList(List<PBMonsterAddResponse> responseList)
    {
        List<AddMonsterResponse> result = null;
        // Each decoded response becomes a new AddMonsterResponse, in the same order. Null or empty
        // input returns null.
        if (responseList != null && responseList.Count > 0)
        {
			result = new List<AddMonsterResponse>(responseList.Count);
			for (int i = 0, count = responseList.Count; i < count; i++) 
			{
				AddMonsterResponse response = new AddMonsterResponse();
				response.InitData(responseList[i]);
				result.Add(response);
			}
        }
        return result;
    }
    #endregion
}
