/// <summary>
/// Serializes an activation code check. The code, the command number and the Unity device
/// identifier from SystemInfo.deviceUniqueIdentifier are packed into a PBTestActivationCodeRequest,
/// which is nested as Content bytes in a PBMessage.
/// </summary>
public class RequestTestActivationCodeData : RequestData
{
	public string code;	
	
    public RequestTestActivationCodeData()
    {
    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBTestActivationCodeRequest request = new Protobuf.PBTestActivationCodeRequest();
        request.Cmd = this.CMD;
        request.Code = this.code;
        request.DeviceCode = UnityEngine.SystemInfo.deviceUniqueIdentifier;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}
