/*
 * Decodes the lobby login reply into the session and account state it carries. The nested player
 * data goes into a fresh PlayerInfo through its Update method rather than through PBConvertor.
 */
using System.Reflection;
using Protobuf;
using UnityEngine;
using System.Collections.Generic;


[Obfuscation (Exclude = true)]
public class CommondLobbyLoginResponse : CommondData
{
	public long SessionId;
	public int UserStatus;

	public PlayerInfo PlayerInfo;

	public List<string> FreeHeros;

	public string Phase;
	public int GameServerId;
	public int PrizeDay;

	public CommondLobbyLoginResponse()
	{
	}

	public override void init(PBMessage message)
	{
       // The two log lines bracket the decode: if only the first one appears, the BytesToObject
       // call did not return.
       Debug.Log("CommondLobbyLoginResponse -- 1");
		var msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLobbyLoginResponse)) as PBLobbyLoginResponse;
        Debug.Log("CommondLobbyLoginResponse -- 2");
		CMD = msg.Cmd;
		SessionId = msg.SessionId;

		// A new PlayerInfo is created on every init, so references taken to the old PlayerInfo do
		// not see the new values.
		PlayerInfo = new PlayerInfo();
		this.PlayerInfo.Update(msg.PlayerInfo);
		FreeHeros = msg.FreeHeros;
		Phase = msg.Phase;
		UserStatus = msg.UserStatus;
		GameServerId = msg.GameServerId;
		PrizeDay = msg.PrizeDay;
    }
}
