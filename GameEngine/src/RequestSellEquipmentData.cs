/*
 * Encodes an equipment sale: name goes into a PBSellEquipmentRequest, whose serialized bytes are
 * carried as Content of a PBMessage with Cmd set to CMD.
 */
using Protobuf;

public class RequestSellEquipmentData : RequestData
{
    public string name;


    public RequestSellEquipmentData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBSellEquipmentRequest request = new Protobuf.PBSellEquipmentRequest();


        request.Name = name;



        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
