/*
 * Builds a player's fight statistics from a fight-info reply. Race counts are copied, base info
 * and heroes are converted by PBConvertor, and per-game-type results are stored in
 * GameTypeInfoDict under their game type.
 */
using Protobuf;
using System.Collections.Generic;

public class CommondPlayerFightInfoResponse : CommondData
{
	public CommondPlayerFightInfoResponse()
	{
	}

	// Racing num.
	public int RaceNum { get; set; }

	// Racing win num.
	public int RaceWinNum { get; set; }

	// Fight base information.
	public FightBaseInfoProperty Info { get; set; }

	// The Player's heros.
	public List<UseHeroProperty> Heros { get; private set; }

	/// <summary>
	/// Replaced by a new dictionary on every init, so results from an earlier call never remain.
	/// </summary>
	public Dictionary<int, GameTypeInfo> GameTypeInfoDict { get; private set; }

	/// <summary>
	/// Holds one game type's fight count, the type itself and its count of successes.
	/// </summary>
	public class GameTypeInfo
	{
		public GameTypeInfo()
		{
		}

		public int FightTimes { get; set; }

		public int Gametype { get; set; }

		public int SucTimes { get; set; }
	}

	public override void init(PBMessage message)
	{
		PBPlayerFightInfoResponse msg = ProtoBufUtility.BytesToObject(message.Content, typeof(PBPlayerFightInfoResponse)) as PBPlayerFightInfoResponse;
		CMD = msg.Cmd;
		Info = PBConvertor.ToModel(msg.Info);
		Heros = PBConvertor.ToModelList(msg.Heros);
		RaceNum = msg.RaceNum;
		RaceWinNum = msg.RaceWinNum;
		GameTypeInfoDict = new Dictionary<int, GameTypeInfo>();
		List<PBPlayerFightInfoResponse.PBGameTypeInfo> list = msg.GameTypeInfo;
		// A null or empty list leaves the dictionary empty rather than null.
		if (list != null && list.Count > 0)
		{
			for (int i = 0, count = list.Count; i < count; i++)
			{
				var tempInfo = list[i];
				// For a duplicated game type the first entry wins. For example, type 2 with 5
				// fights followed by type 2 with 9 fights stores only the entry with 5.
				if (!GameTypeInfoDict.ContainsKey(tempInfo.Gametype))
				{
					var create = new GameTypeInfo();
					create.FightTimes = tempInfo.FightTimes;
					create.Gametype = tempInfo.Gametype;
					create.SucTimes = tempInfo.SucTimes;
					GameTypeInfoDict.Add(tempInfo.Gametype, create);
				}
			}
		}
	}
}
