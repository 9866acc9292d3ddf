/*
 * Encodes a goods purchase into a PBBuyGoodsRequest nested as Content in a CMD-tagged PBMessage.
 */
using UnityEngine;

public class RequestBuyData : RequestData
{
    public int ID;
    public int type;


    public RequestBuyData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBBuyGoodsRequest request = new Protobuf.PBBuyGoodsRequest();


        request.Cmd = this.CMD;

        // type travels as BuyType and ID as Gid; both integers are sent as given, zero included.
        request.BuyType = type;
        request.Gid = ID;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
