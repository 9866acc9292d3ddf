/*
 * Decodes an add-to-blacklist reply, keeping the blacklisted uid in friend_uid and the ResultInfo
 * code in result, with CMD taken from the decoded body.
 */
using Protobuf;


public class CommondBlackFriendResponse : CommondData
{
    public string friend_uid;
    public int result;
    public string Cmd
    { get; set; }
    public CommondBlackFriendResponse() { }

    public override void init(PBMessage message)
    {
        PBAddBlackResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBAddBlackResponse)) as PBAddBlackResponse;
        CMD = response.Cmd;
        friend_uid = response.BlackUid;
        result = response.ResultInfo;
    }
}
