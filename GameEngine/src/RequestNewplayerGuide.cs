/*
 * Encodes a new-player guide update: the integer point and CMD fill a
 * PBRefreshNewPlayerGuideRequest, whose bytes become Content of a CMD-tagged PBMessage.
 */
using Protobuf;

public class RequestNewplayerGuide : RequestData
{
    public int point;

    public RequestNewplayerGuide()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();


        pbmessage.Cmd = this.CMD;

        Protobuf.PBRefreshNewPlayerGuideRequest request = new Protobuf.PBRefreshNewPlayerGuideRequest();


        request.Cmd = this.CMD;

        // point is sent in the field spelled Piont.
        request.Piont = point;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
