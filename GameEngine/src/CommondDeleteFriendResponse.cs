/*
 * Decodes a delete-friend reply, storing the removed friend's uid and the numeric Result code,
 * with CMD taken from the decoded body.
 */
using Protobuf;

public class CommondDeleteFriendResponse : CommondData
{
    public string friend_uid;
    public int result;
    public string Cmd
    { get; set; }
    public CommondDeleteFriendResponse() { }

    public override void init(PBMessage message)
    {
        PBdeleteFriendResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBdeleteFriendResponse)) as PBdeleteFriendResponse;
        CMD = response.Cmd;
        friend_uid = response.FriendUid;
        result = response.Result;
    }
}
