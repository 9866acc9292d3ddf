/*
 * Packs a remind request: type and the Point3D pos, converted with toPBPoint3D, fill a
 * PBRemindRequest that is serialized as Content of a CMD-tagged PBMessage.
 */
using System;
using Protobuf;

public class RequestRemindData : RequestData
{
    public string f_name;
    public int type;
    public Point3D pos = new Point3D();

    public RequestRemindData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBRemindRequest request = new Protobuf.PBRemindRequest();


        request.Cmd = this.CMD;

        // pos is non-null from construction; replacing it with null makes this line throw.
        request.Pos = pos.toPBPoint3D();

        request.Type = type;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
