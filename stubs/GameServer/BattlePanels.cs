// Stand-in game server, battle panels part (not the real server): the item shop of a game (#143 buy, #145 sell
// -> #144 and the gold in #167) against the hero's gold and the item data, the surrender vote (#134 -> #136 to the
// camp, #135 votes, #137 the result; a passed vote ends the game), the end of a game (#149 to the room, a record
// on each account), its statistics (#7 -> #8 with each player's figures and rewards), the device info (#210) and
// leaving the ended game (#118 -> #119).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LitJson;
using Protobuf;

public partial class Account
{
    /// <summary>The device info the client sent after its last game (#210).</summary>
    public string device;
}

public partial class GameServer
{
    public partial class Room
    {
        /// <summary>The winning camp once the game has ended (null while it runs), and when it ended.</summary>
        public string winCamp;
        public DateTime started = DateTime.UtcNow, ended;
        /// <summary>The surrender vote running in a camp (camp -> vote).</summary>
        public readonly Dictionary<string, Vote> votes = new Dictionary<string, Vote>();
        /// <summary>Counts the items bought in the game, so each gets a unique name.</summary>
        public int items;
    }

    public partial class Player
    {
        /// <summary>The items the player's hero carries in the current game, each with a unique name (#144).</summary>
        public readonly List<PBGameObjectProperty.PBEqument> equments = new List<PBGameObjectProperty.PBEqument>();
        /// <summary>The rewards of the player's last game (gold, then experience).</summary>
        public int rewardGold, rewardXp;
    }

    /// <summary>A camp's surrender vote: who started it, who voted so far and how (1 yes, 0 no).</summary>
    public class Vote
    {
        public string initiator;
        public readonly List<string> voted = new List<string>();
        public readonly List<int> results = new List<int>();
    }

    /// <summary>Seconds a surrender vote stays open; the rewards of a won and of a lost game (gold, experience).</summary>
    public double voteSeconds = 45;
    public int winGold = 100, winXp = 150, loseGold = 50, loseXp = 100;

    partial void InitPanels()
    {
        On(143, (p, m) => Buy(p, Read<PBBuyEquipmentRequest>(m.Content).Name));
        On(145, (p, m) => Sell(p, Read<PBSellEquipmentRequest>(m.Content).Name));
        On(134, (p, m) => Surrender(p));
        On(135, (p, m) => SurrenderVote(p, Read<PBSurrenderRequest>(m.Content).Tongyi));
        On(7, (p, m) => Statistics(p));
        On(210, (p, m) => { p.account.device = Encoding.UTF8.GetString(Read<PBMobileInfoRequest>(m.Content).Content ?? new byte[0]); Save(); });
        // Leaving an ended game; before the end, leaving stays with the rooms part.
        handlers.TryGetValue(118, out Action<Player, PBMessage> leave);
        On(118, (p, m) => { if (p.room != null && p.room.winCamp != null) LeaveEndedGame(p); else if (leave != null) leave(p, m); });
    }

    /// <summary>The hero property of the player in a running game (the battle part keeps it), or null.</summary>
    partial void HeroOf(Player player, ref PBGameObjectProperty hero);

    PBGameObjectProperty Hero(Player player)
    {
        PBGameObjectProperty hero = null;
        if (player.room != null && player.room.phase == "playing") HeroOf(player, ref hero);
        return hero;
    }

    // ---- item shop ----

    /// <summary>An item's basic data (gold, selling_gold, components), or null when the data has no such item.</summary>
    JsonData Item(string id)
    {
        string config = Path.Combine(dataDir, "config", id + ".config");
        if (string.IsNullOrEmpty(id) || id.IndexOfAny(new[] { '/', '\\', '.' }) >= 0 || !File.Exists(config)) return null;
        string basic = Path.Combine(dataDir, (string)JsonMapper.ToObject(File.ReadAllText(config))["basic"]);
        return File.Exists(basic) ? JsonMapper.ToObject(File.ReadAllText(basic)) : null;
    }

    static List<string> Components(JsonData item)
    {
        return item.Keys.Contains("components") ? item["components"].Cast<JsonData>().Select(c => (string)c).ToList() : new List<string>();
    }

    /// <summary>Buys an item for its gold and that of each part the hero does not carry; the parts it carries go into it.</summary>
    void Buy(Player player, string id)
    {
        PBGameObjectProperty hero = Hero(player);
        JsonData item = Item(id);
        if (hero == null || item == null) return;
        List<PBGameObjectProperty.PBEqument> used = new List<PBGameObjectProperty.PBEqument>();
        int cost = (int)(double)item["gold"];
        foreach (string part in Components(item))
        {
            PBGameObjectProperty.PBEqument owned = player.equments.FirstOrDefault(e => e.EqumentId == part && !used.Contains(e));
            if (owned != null) used.Add(owned);
            else if (Item(part) != null) cost += (int)(double)Item(part)["gold"];
        }
        if (hero.Gold < cost) return;
        hero.Gold -= cost;
        foreach (PBGameObjectProperty.PBEqument e in used) player.equments.Remove(e);
        player.equments.Add(new PBGameObjectProperty.PBEqument { Name = id + "_" + ++player.room.items, EqumentId = id, Acc = 1 });
        ItemsChanged(player, hero);
    }

    /// <summary>Sells a carried item (by its unique name) for its selling gold and that of its parts.</summary>
    void Sell(Player player, string name)
    {
        PBGameObjectProperty hero = Hero(player);
        PBGameObjectProperty.PBEqument owned = player.equments.FirstOrDefault(e => e.Name == name);
        if (hero == null || owned == null) return;
        JsonData item = Item(owned.EqumentId);
        float gold = (float)(double)item["selling_gold"];
        foreach (string part in Components(item))
        {
            JsonData p = Item(part);
            gold += p != null ? (float)(double)p["selling_gold"] : (float)(double)item["selling_gold"];
        }
        hero.Gold += gold;
        player.equments.Remove(owned);
        ItemsChanged(player, hero);
    }

    /// <summary>The room hears the hero's items (#144) and its gold (#167).</summary>
    void ItemsChanged(Player player, PBGameObjectProperty hero)
    {
        PBPlayerEqumentsResponse items = new PBPlayerEqumentsResponse { Cmd = 144, FName = player.id };
        items.Equments.AddRange(player.equments);
        Send(player.room.players, 144, items);
        PBPropertyBroadcastResponse gold = new PBPropertyBroadcastResponse { Cmd = 167 };
        gold.Properties.Add(new PBStringPBGameObjectPropertyEntry { Key = player.id, Value = new PBGameObjectProperty { Gold = hero.Gold } });
        Send(player.room.players, 167, gold);
    }

    // ---- surrender ----

    /// <summary>#134: starts the camp's vote with the starter's yes; nothing while the camp already votes.</summary>
    void Surrender(Player player)
    {
        if (Hero(player) == null) return;
        Room room = player.room;
        string camp = player.data.SelectedCamp;
        if (room.votes.ContainsKey(camp)) return;
        Vote vote = new Vote { initiator = player.id };
        room.votes[camp] = vote;
        After(voteSeconds, () => { if (room.votes.TryGetValue(camp, out Vote v) && v == vote) VoteEnded(room, camp, false); });
        SurrenderVote(player, 1);
    }

    /// <summary>#135: a player's vote; the camp surrenders when all of it agrees, and keeps playing at the first no.</summary>
    void SurrenderVote(Player player, int yes)
    {
        Room room = player.room;
        if (Hero(player) == null || !room.votes.TryGetValue(player.data.SelectedCamp, out Vote vote) || vote.voted.Contains(player.id)) return;
        string camp = player.data.SelectedCamp;
        vote.voted.Add(player.id);
        vote.results.Add(yes == 1 ? 1 : 0);
        PBSurrenderResponse res = new PBSurrenderResponse { Cmd = 136, Initiator = vote.initiator };
        res.TouPiaoJieGuo.AddRange(vote.results);
        res.YiTouPiao.AddRange(vote.voted);
        Send(Camp(room, camp), 136, res);
        if (yes != 1) VoteEnded(room, camp, false);
        else if (Camp(room, camp).All(p => vote.voted.Contains(p.id))) VoteEnded(room, camp, true);
    }

    List<Player> Camp(Room room, string camp)
    {
        return room.players.Where(p => p.data != null && p.data.SelectedCamp == camp).ToList();
    }

    /// <summary>#137 closes the camp's vote; a passed vote gives the game to the other camp.</summary>
    void VoteEnded(Room room, string camp, bool passed)
    {
        room.votes.Remove(camp);
        Send(Camp(room, camp), 137, new PBSurrenderResponse { Cmd = 137 });
        if (passed) EndGame(room, camp == "CAMPA" ? "CAMPB" : "CAMPA");
    }

    // ---- the end ----

    /// <summary>Ends a running game: #149 with the winning camp to the room, the rewards to each account and a record of the game.</summary>
    public void EndGame(Room room, string winCamp)
    {
        if (room.winCamp != null) return;
        room.winCamp = winCamp;
        room.phase = "ended";
        room.ended = DateTime.UtcNow;
        room.votes.Clear();
        Send(room.players, 149, new PBEndWithWinnerResponse { Cmd = 149, Camp = winCamp });
        foreach (Player p in room.players)
        {
            bool win = p.data.SelectedCamp == winCamp;
            PBGameObjectProperty hero = null;
            HeroOf(p, ref hero);
            p.rewardGold = win ? winGold : loseGold;
            p.rewardXp = win ? winXp : loseXp;
            p.account.gold += p.rewardGold;
            p.account.games.Add(new GameRecord { gameId = room.id, type = room.type, win = win, playTime = new DateTimeOffset(room.started).ToUnixTimeMilliseconds(),
                map = room.mapId, hero = p.data.SelectedHero, kill = hero?.KillCount ?? 0, deaths = hero?.DeadCount ?? 0, assists = hero?.AssistsCount ?? 0, gold = p.rewardGold });
        }
        Save();
    }

    /// <summary>#7 after the end: the players, each one's figures of the game, its length, mode and winner, and the asker's rewards.</summary>
    void Statistics(Player player)
    {
        Room room = player.room;
        if (room == null || room.winCamp == null) return;
        PBChangeStatisticalPanelResponse res = new PBChangeStatisticalPanelResponse { Cmd = 8, GameTime = (int)(room.ended - room.started).TotalMilliseconds,
            MapId = room.mapId, GameType = Mode(room), GameId = room.id, WinCamp = room.winCamp };
        foreach (Player p in room.players)
        {
            res.Data.Add(p.data);
            PBGameObjectProperty hero = null;
            HeroOf(p, ref hero);
            res.StatisticalInfo.Add(new PBStringPBGameObjectPropertyEntry { Key = p.id, Value = hero ?? new PBGameObjectProperty { Name = p.id } });
        }
        PBChangeStatisticalPanelResponse.PBRewardInfo reward = new PBChangeStatisticalPanelResponse.PBRewardInfo { Uid = player.data.Uid, Level = 0 };
        reward.RewardGold.Add(player.rewardGold);
        reward.RewardXp.Add(player.rewardXp);
        res.Rewards.Add(reward);
        Send(player, 8, res);
    }

    /// <summary>The mode (1 5v5, 2 3v3, 3 1v1) by the larger camp's size.</summary>
    static int Mode(Room room)
    {
        int side = room.players.GroupBy(p => p.data.SelectedCamp).Max(g => g.Count());
        return side <= 1 ? 3 : side <= 3 ? 2 : 1;
    }

    /// <summary>#118 after the end: the player leaves the game (#119 with the player's own name); the last one out drops the room.</summary>
    void LeaveEndedGame(Player player)
    {
        Send(player, 119, new PBLeaveGameResponse { Cmd = 119, FName = player.id });
        Room room = player.room;
        room.players.Remove(player);
        player.room = null;
        player.data = null;
        player.equments.Clear();
        if (room.players.Count == 0) rooms.Remove(room.id);
    }
}
