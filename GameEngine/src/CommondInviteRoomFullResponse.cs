/*
 * Decodes the reply saying the invited room is full. Only that room's id is read from the message,
 * into roomID.
 */
using Protobuf;

public class CommondInviteRoomFullResponse : CommondData
{
    public string roomID;
    public CommondInviteRoomFullResponse()
    {

    }
    public override void init(PBMessage message)
    {
        PBAcceptInviteRoomFullResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBAcceptInviteRoomFullResponse)) as PBAcceptInviteRoomFullResponse;
        roomID = msg.RoomId;
    }
}
