/*
 * Encodes nickname registration: nickname and iconHead go into a PBRegisterNickNameRequest nested
 * as Content of a CMD-tagged PBMessage.
 */
using Protobuf;

public class RequestRegNicknameData: RequestData
{
    public string nickname;
    public string iconHead;

    public RequestRegNicknameData()
        : base()
    {

    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();

        pbmessage.Cmd = this.CMD;

        // Unlike the other requests here, the envelope also carries UName, read from
        // LoginModel.Instance.CurrentUserName at serialization time.
        pbmessage.UName = LoginModel.Instance.CurrentUserName;
        Protobuf.PBRegisterNickNameRequest request = new Protobuf.PBRegisterNickNameRequest();

        request.Cmd = this.CMD;

        request.NickName = nickname;

        request.Icon = iconHead;

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }

}
