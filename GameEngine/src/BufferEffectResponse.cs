/*
 * Decodes a buff-effect message into the source name, the buffed object's name and a list of
 * per-target EffectData records. init parses the PBMessage body and passes its effect list to
 * EffectData.ToEffectDataList, which builds one EffectData for each protobuf record.
 */
using System;
using System.Collections.Generic;
using Protobuf;

/// <summary>
/// BUFF效果返回
/// </summary>
public class BufferEffectResponse : CommondData
{
    public List<EffectData> Result { get; set; }
    public String FName { get; set; }

    public String buff_obj_name;

    public override void init(PBMessage message)
    {
        PBBuffEffectResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBBuffEffectResponse)) as PBBuffEffectResponse;
        CMD = response.Cmd;
        // Result is null when the message carries no effect records.
        Result = EffectData.ToEffectDataList(response.Result);
        FName = response.FName;
        buff_obj_name = response.BuffObjName;
    }

	public class EffectData
	{
        public String BuffId;
        public string TName;
        public int Lb;
        public int Ab;
        public string buff_obj_name;
        public int type_lb;

        /// <summary>
        /// Copies the buff id, target name, Lb, Ab and LbType, with LbType going into type_lb.
        /// </summary>
        public void InitData(PBBuffEffectResponse.PBEffectData response)
        {
            BuffId = response.BuffId;
            TName = response.TName;
            Lb = response.Lb;
            Ab = response.Ab;
            type_lb = response.LbType;
        }

        #region pb协议与数据转换
		public static List<EffectData> ToEffectDataList(List<PBBuffEffectResponse.PBEffectData> dataList)
        {
			List<EffectData> result = null;
            // Null or empty input yields null; otherwise it returns one EffectData per record, in
            // order.
            if (dataList != null && dataList.Count > 0)
            {
				result = new List<EffectData>(dataList.Count);
                for (int i = 0, count = dataList.Count; i < count; i++)
                {
					EffectData model = new EffectData();
					model.InitData (dataList[i]);
                    result.Add(model);
                }
            }
            return result;
        }
        #endregion 
    }

}
