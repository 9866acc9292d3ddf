/*
 * Decodes the end-of-game statistics panel: converted player data, per-object statistics entries,
 * game time, map, type, id and winning camp. The gold and xp reward lists and the level value are
 * kept for the local player only. Both init overloads do the same work, one from a raw PBMessage
 * and one from a response already decoded. The local player comes from
 * RoomModel.Instance.getSelfPlayer, so the room model must hold that player before either init
 * runs.
 */
using System.Collections.Generic;
using Protobuf;


public class CommondChangeStatisticalResponse : CommondData
{
    public CommondChangeStatisticalResponse() { }
    public List<PlayerInfoInGame> Data
    { get; set; }

    public List<StringGameObjectPropertyEntry> StatisticalInfo
    { get; set; }

    public int game_time;
    public string map_id;
    public int game_type;
    public string game_id;
    public List<int> reward_gold;
    public List<int> reward_xp;
    public string win_camp;
    /// <summary>
    /// reward_gold, reward_xp and levelUp keep their previous values (null or 0 on a new instance)
    /// when no reward entry matches the local uid.
    /// </summary>
    public int levelUp;

    public override void init(PBMessage message)
    {
        PBChangeStatisticalPanelResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBChangeStatisticalPanelResponse)) as PBChangeStatisticalPanelResponse;
        CMD = response.Cmd;
        Data = PBConvertor.ToModelList(response.Data);
        StatisticalInfo = StringGameObjectPropertyEntry.ToStringGameObjectPropertyEntries(response.StatisticalInfo);
        game_time = response.GameTime;
        map_id = response.MapId;
        game_type = response.GameType;
        game_id = response.GameId;
        win_camp = response.WinCamp;
        PlayerInfoInGame player = RoomModel.Instance.getSelfPlayer();
        for (int i = 0; i < response.Rewards.Count; i++)
        {
            // string.Compare returning 0 means the reward uid equals the local uid; the first
            // matching entry wins and the loop stops, so later duplicates are ignored.
            if (string.Compare(response.Rewards[i].Uid, player.uid) == 0)
            {
                reward_gold = response.Rewards[i].RewardGold;
                reward_xp = response.Rewards[i].RewardXp;
                levelUp = response.Rewards[i].Level;
                break;
            }
        }
        
    }

    /// <summary>
    /// Same steps as the message overload, for a response that is already decoded.
    /// </summary>
    public void init(PBChangeStatisticalPanelResponse response)
    {
        CMD = response.Cmd;
        Data = PBConvertor.ToModelList(response.Data);
        StatisticalInfo = StringGameObjectPropertyEntry.ToStringGameObjectPropertyEntries(response.StatisticalInfo);
        game_time = response.GameTime;
        map_id = response.MapId;
        game_type = response.GameType;
        game_id = response.GameId;
        win_camp = response.WinCamp;
        PlayerInfoInGame player = RoomModel.Instance.getSelfPlayer();
        for (int i = 0; i < response.Rewards.Count; i++)
        {
            if (string.Compare(response.Rewards[i].Uid, player.uid) == 0)
            {
                reward_gold = response.Rewards[i].RewardGold;
                reward_xp = response.Rewards[i].RewardXp;
                levelUp = response.Rewards[i].Level;
                break;
            }
        }
    }
}
