/// <summary>
/// 保存手机信息
/// </summary>
public class RequestSaveMobleInfo : RequestData
{

    /// <summary>
    /// Raw bytes assigned as they are to the request's Content field.
    /// </summary>
    public byte[] content;


    public RequestSaveMobleInfo()
    {

    }

    /// <summary>
    /// Wraps the command number and content in a PBMobileInfoRequest, then nests that request's
    /// bytes in a PBMessage.
    /// </summary>
    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBMobileInfoRequest request = new Protobuf.PBMobileInfoRequest();
        request.Cmd = this.CMD;
        request.Content = content;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}
