/*
 * Decodes a reminder message into a name, an integer type and a position. pos is created once and
 * overwritten in place by SetPoint, and CMD is not set.
 */
using System;
using Protobuf;
using UnityEngine;



public class CommondRemindResponse : CommondData
{
    public string name;
    public int type;
    public Point3D pos = new Point3D();
    public CommondRemindResponse() { }

    public override void init(PBMessage message)
    {
        PBRemindResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBRemindResponse)) as PBRemindResponse;
        this.name = response.FName;
        pos.SetPoint(response.Pos);
        type = response.Type;
    }
}
