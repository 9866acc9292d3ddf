/*
 * Encodes a lookup by nickname: name is sent as NicknameLike in a PBQueryPlayerByNicknameRequest,
 * nested as serialized Content of a PBMessage tagged with CMD.
 */
using Protobuf;

public class RequestFindFriendData: RequestData
{
    public string name;

    public RequestFindFriendData()
        : base()
    {

    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        Protobuf.PBQueryPlayerByNicknameRequest request = new Protobuf.PBQueryPlayerByNicknameRequest();

        request.Cmd = this.CMD;

        request.NicknameLike = name;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}
