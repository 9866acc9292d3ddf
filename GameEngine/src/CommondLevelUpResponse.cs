/*
 * Decodes a level-up message into the object's name and the Level value it carries, taking CMD
 * from the decoded body.
 */
using Protobuf;
using UnityEngine;



public class CommondLevelUpResponse : CommondData
{
    public string FName;
    public int Level;


    public CommondLevelUpResponse() { }
    public override void init(PBMessage message)
    {
        PBLevelUpResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLevelUpResponse)) as PBLevelUpResponse;
        CMD = response.Cmd;
        FName = response.FName;
        Level = response.Level;
    }
}
