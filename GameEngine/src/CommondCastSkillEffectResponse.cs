/*
 * Decodes the results of a skill hit. init unpacks the message and keeps the source name FName. It
 * then turns each protobuf effect entry into an EffectData holding the skill id, the target name,
 * two amounts Lb and Ab, a crit flag and a damage type.
 */
using System;
using Protobuf;
using System.Collections.Generic;
using UnityEngine;

public class CommondCastSkillEffectResponse : CommondData
{
    public CommondCastSkillEffectResponse() { }
  
   

    public class EffectData
    {
       
        public EffectData() { }
        public string SkillId;
        public string TName;
        public int Lb;
        public int Ab;
        public int Crit;//0：不暴击，1：暴击
        public int hurtType;//0：物理伤害，1：技能伤害  2：helth结算回复
        public void InitData(PBCastSkillEffectResponse.PBEffectData response)
        {
            this.SkillId = response.SkillId;
            this.TName = response.TName;
            this.Lb = response.Lb;
            this.Ab = response.Ab;
            this.Crit = response.Crit;
            // hurtType is read from the entry's LbType field, so its codes are exactly what that
            // field sends.
            this.hurtType = response.LbType;
        }
        /// <summary>
        /// Gives null rather than an empty list for a null or empty input, so Result is null when a
        /// hit lists no effects; otherwise the entries keep their order.
        /// </summary>
        public static List<EffectData> ToEffectDataList(List<PBCastSkillEffectResponse.PBEffectData> dataList)
        {
            List<EffectData> response = null;
            if (null != dataList && dataList.Count > 0)
            {
                response = new List<EffectData>(dataList.Count);
                int index = 0;
                for (int Count = dataList.Count; index < Count; ++index)
                {
                    var result = new EffectData();
                    result.InitData(dataList[index]);
                    response.Add(result);
                }
            }
            return response;
        }
    }
    public List<EffectData> Result
    { get; set; }
    public string FName
    { get; set; }
    public override void init(Protobuf.PBMessage message)
    {
        PBCastSkillEffectResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBCastSkillEffectResponse)) as PBCastSkillEffectResponse;
        CMD = response.Cmd;
        this.Result = EffectData.ToEffectDataList(response.Result);
        this.FName = response.FName;
    }
}
