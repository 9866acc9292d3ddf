using System.Collections.Generic;
using Protobuf;

/// <summary>
/// Friend list reply for players who are in game.
/// </summary>
public class CommondFriendListResponse : CommondData
{
	public CommondFriendListResponse()
	{
	}

	// Friend infomation.
	public List<PlayerInfoInGame> Friends { get; set; }

	// Update a IN_GAME friend list.
	public override void init(PBMessage message)
	{
		// CMD is read from the envelope, so it is set even when the body fails to unpack.
		CMD = message.Cmd;
		PBFriendListResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBFriendListResponse)) as PBFriendListResponse;
		// On a bad body, Friends keeps its previous value. An empty list stays an empty list (ToModelList
		// gives null for it), so the rows and the model clear when the last friend is gone.
		if (msg != null)
		{
			Friends = PBConvertor.ToModelList(msg.Friends) ?? new List<PlayerInfoInGame>();
		}
	}
}
