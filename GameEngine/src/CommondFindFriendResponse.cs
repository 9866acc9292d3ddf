/*
 * Decodes a nickname lookup reply and keeps its result rows as friends, left as protobuf objects.
 */
using System.Collections.Generic;
using Protobuf;

public class CommondFindFriendResponse : CommondData
{
	// Friends list.
	public List<PBPlayerFind> friends;

	public CommondFindFriendResponse()
	{
	}

	public override void init(PBMessage message)
	{
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBQueryPlayerByNicknameResponse)) as PBQueryPlayerByNicknameResponse;
		// If the body does not decode to the expected type, CMD and friends keep their earlier
		// values.
		if (msg == null)
			return;
		CMD = msg.Cmd;
		friends = msg.Result;
	}
}
