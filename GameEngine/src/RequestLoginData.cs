/*
 * Encodes a login: name, token, channelId and userId fill a PBLoginRequest, which is nested as
 * Content of a CMD-tagged PBMessage.
 */
using Protobuf;

public class RequestLoginData : RequestData
{
    public string name;
    public string token;
    public string deviceType;
    public string channelId;
    public string userId;

    public RequestLoginData() :base()
    {

	}

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBLoginRequest request = new Protobuf.PBLoginRequest();
        request.Cmd = this.CMD;
        request.Name = name;
        request.Tocken = token;
        // DeviceType is filled by Utility.getPlatformInfo() on each call, independent of any field
        // of this object.
        request.DeviceType = Utility.getPlatformInfo();
        request.ChannelId = channelId;
        request.UserId = userId;


        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
	}
}
