/*
 * Holds summary data for a recorded game: ViewInfo.Init copies scalar fields from a PBGameSummary
 * and rebuilds both camps' player arrays as playListInfo entries holding each player's name and
 * hero.
 */
using Protobuf;
using System.Reflection;

[Obfuscation(Exclude = true)]
public class playListInfo
{
	public string name;
	public string hero;
}

[Obfuscation(Exclude = true)]
public class ViewInfo
{
	public string gameId;
	public string videoName;
	public double gameDuration;
	public long endTime;
	public playListInfo[] campAPlayers;
	public playListInfo[] campBPlayers;
	public string winCamp;
	public int campAKills;
	public int campBKills;
	public int downloadCount;
	public int fileSize;
	public string md5;

	/// <summary>
	/// Each camp array is reallocated to the payload's player count and filled index for index, so
	/// 5 CampAPlayers give a 5-slot campAPlayers array; Init leaves downloadCount, fileSize and md5
	/// untouched.
	/// </summary>
	public void Init(PBGameSummary data)
	{
		this.gameId = data.GameId;
		this.videoName = data.VideoName;
		this.gameDuration = data.GameDuration;
		this.endTime = data.EndTime;
		this.winCamp = data.WinCamp;
		this.campAKills = data.CampAKills;
		this.campBKills = data.CampBKills;
		int count = data.CampAPlayers.Count;
		this.campAPlayers = new playListInfo[count];
		for (int i = 0; i < count; i++)
		{
			playListInfo playListInfo = new playListInfo();
			playListInfo.hero = data.CampAPlayers[i].Hero;
			playListInfo.name = data.CampAPlayers[i].Name;
			this.campAPlayers[i] = playListInfo;
		}
		int count2 = data.CampBPlayers.Count;
		this.campBPlayers = new playListInfo[count2];
		for (int j = 0; j < count2; j++)
		{
			playListInfo playListInfo2 = new playListInfo();
			playListInfo2.hero = data.CampBPlayers[j].Hero;
			playListInfo2.name = data.CampBPlayers[j].Name;
			this.campBPlayers[j] = playListInfo2;
		}
	}
}
