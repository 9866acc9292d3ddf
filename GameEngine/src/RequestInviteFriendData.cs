/*
 * Encodes an invitation of userNames into room roomId as a PBInviteFriendRequest nested inside a
 * CMD-tagged PBMessage.
 */
using System.Collections.Generic;

public class RequestInviteFriendData : RequestData
{
    public string roomId;
    public List<string> userNames;

    public RequestInviteFriendData()
        : base()
    {
    }

    public override byte[] toPBData()
    {

        Protobuf.PBMessage pbmessage = new Protobuf.PBMessage();
        pbmessage.Cmd = this.CMD;

        Protobuf.PBInviteFriendRequest request = new Protobuf.PBInviteFriendRequest();

        request.Cmd = this.CMD;
        request.RoomId = roomId;
        // A null userNames throws here; an empty list sends no names, and names, duplicates
        // included, are added in list order.
        for (int i = 0; i < userNames.Count; i++) 
        {
            request.UserNames.Add (userNames [i]);
        }

        pbmessage.Content = ProtoBufUtility.ObjectToBytes(request);

        return ProtoBufUtility.ObjectToBytes(pbmessage);
    }
}
