/*
 * Unpacks the lobby login reply: init decodes PBLobbyLoginResponse, builds a new PlayerInfo and
 * fills it via Update from the nested player data, then copies the free hero list, phase, user
 * status, both view file URLs, newPlayerGuide and PrizeDay.
 */
using Protobuf;
using System.Collections.Generic;
using System.Reflection;

[Obfuscation(Exclude = true)]
public class LoginResponse : CommondData
{
	public PlayerInfo PlayerInfo {get;set;}

	public List<string> FreeHeros {get;set;}

	public string Phase {get;set;}

	public int UserStatus {get;set;}

	public string ViewFileUrl { get; set; }

	public string viewFileListUrl { get; set; }

	public int PrizeDay;

	public int newPlayerGuide { get; set; }


	public LoginResponse()
	{
	}

	public override void init(PBMessage message)
	{
		PBLobbyLoginResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLobbyLoginResponse)) as PBLobbyLoginResponse;
		CMD = response.Cmd;
		// A fresh PlayerInfo is created on every init, so anything still holding the previous
		// PlayerInfo object does not see the new values.
		this.PlayerInfo = new PlayerInfo();
		this.PlayerInfo.Update(response.PlayerInfo);
		FreeHeros = response.FreeHeros;
		Phase = response.Phase;
		UserStatus = response.UserStatus;
		ViewFileUrl = response.ViewFileUrl;
		viewFileListUrl = response.ViewFileListUrl;
		newPlayerGuide = response.NewPlayerGuide;
		PrizeDay = response.PrizeDay;
	}
}
