/*
 * Decodes a server message body into a PBAddBloodResponse and copies its command number, FName and
 * Blood into public fields.
 */
using System;
using Protobuf;

public class AddBloodResponse : CommondData
{

    public String FName;

    public int Blood;

    public override void init(PBMessage message)
    { 
        PBAddBloodResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBAddBloodResponse)) as PBAddBloodResponse;

        CMD = response.Cmd;
        FName = response.FName;
        Blood = response.Blood;
    }
}
