/*
 * Decodes one lobby chat message into flat fields. These are its type, level, sender uid and
 * nickname, text and target uid, each copied from the matching protobuf field without checks.
 */
using System;
using Protobuf;

public class CommondLobbyChatResponse : CommondData
{
	public string Cmd { get; set; }
	public int type;
	public int msg_level;
	public string f_uid;
	public string f_nick_name;
	public string chat_msg;
	public string t_uid;

	public CommondLobbyChatResponse()
	{

	}

	public override void init(PBMessage message)
	{
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLobbyChatResponse)) as PBLobbyChatResponse;
		CMD = msg.Cmd;
		type = msg.Type;
		msg_level = msg.MsgLevel;
		f_uid = msg.FUid;
		f_nick_name = msg.FNickName;
		chat_msg = msg.ChatMsg;
		t_uid = msg.TUid;
	}
}
