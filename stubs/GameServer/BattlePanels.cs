// Stand-in game server, battle panels part (not the real server): the item shop of a game (#143 buy, #145 sell
// -> #144 and the gold in #167) against the hero's gold and the item data, the surrender vote (#134 -> #136 to the
// camp, #135 votes, #137 the result; a passed vote ends the game), the end of a game (#149 to the room, a record
// on each account, the new gold to each header, #209), its statistics (#7 -> #8 with each player's figures and
// rewards; a spectator gets those of the game it watches), the device info (#210) and leaving the ended game
// (#118 -> #119).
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
        /// <summary>When the game started and ended.</summary>
        public DateTime started, ended;
        /// <summary>The surrender vote running in a camp (camp -> vote).</summary>
        public readonly Dictionary<string, Vote> votes = new Dictionary<string, Vote>();
        /// <summary>Counts the items bought in the game, so each gets a unique name.</summary>
        public int items;
        /// <summary>Who played the game, each with its entry, kept at its end for the end screen (#8) of those still in it.</summary>
        public Dictionary<Player, PBUserGameData> played;
    }

    public partial class Player
    {
        /// <summary>The items the player's hero carries in the current game, each with a unique name (#144).</summary>
        public readonly List<PBGameObjectProperty.PBEqument> equments = new List<PBGameObjectProperty.PBEqument>();
        /// <summary>The player's figures in the current game (sent in #167 as they change, and in #8; the kills of heroes since
        /// its hero's last death and their best), and the rewards of its end.</summary>
        public int kills, deaths, assists, lastHits, towers, totalGold, streak, bestStreak, rewardGold, rewardXp;
        /// <summary>The blood the player's hero took from others (to all, to heroes), lost and healed in the current game, and the seconds it lay dead (its revive delays).</summary>
        public float dealt, dealtHeroes, taken, healed, deadSeconds;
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
        Before(118, (p, m) => { if (p.room == null || !p.room.finished) return false; LeaveEndedGame(p); return true; });
        // A player's figures start anew with the loading of its next game.
        Before(24, (p, m) =>
        {
            if (p.room == null || p.room.phase != "loading") return false;
            p.kills = p.deaths = p.assists = p.lastHits = p.towers = p.totalGold = p.streak = p.bestStreak = 0;
            p.dealt = p.dealtHeroes = p.taken = p.healed = p.deadSeconds = 0;
            p.equments.Clear();
            return false;
        });
    }

    /// <summary>The player's hero in a running game (the battle part's unit), or null.</summary>
    Unit Hero(Player player)
    {
        Room room = player.room;
        return room == null || !room.playing ? null : room.units.Values.FirstOrDefault(u => u.player == player && u.kind == "hero");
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

    static float Gold(JsonData item, string key)
    {
        return float.Parse(item[key].ToString(), System.Globalization.CultureInfo.InvariantCulture);
    }

    static List<string> Components(JsonData item)
    {
        return item.Keys.Contains("components") ? item["components"].Cast<JsonData>().Select(c => (string)c).ToList() : new List<string>();
    }

    /// <summary>Buys an item for its gold and that of each part the hero does not carry; the parts it carries go into it.</summary>
    void Buy(Player player, string id)
    {
        Unit hero = Hero(player);
        JsonData item = Item(id);
        if (hero == null || item == null) return;
        List<PBGameObjectProperty.PBEqument> used = new List<PBGameObjectProperty.PBEqument>();
        float cost = Gold(item, "gold");
        foreach (string part in Components(item))
        {
            PBGameObjectProperty.PBEqument owned = player.equments.FirstOrDefault(e => e.EqumentId == part && !used.Contains(e));
            if (owned != null) used.Add(owned);
            else if (Item(part) != null) cost += Gold(Item(part), "gold");
        }
        if (hero.gold < cost) return;
        hero.gold -= cost;
        foreach (PBGameObjectProperty.PBEqument e in used) player.equments.Remove(e);
        player.equments.Add(new PBGameObjectProperty.PBEqument { Name = id + "_" + ++player.room.items, EqumentId = id, Acc = 1 });
        ItemsChanged(player, hero);
    }

    /// <summary>Sells a carried item (by its unique name) for its selling gold and that of its parts.</summary>
    void Sell(Player player, string name)
    {
        Unit hero = Hero(player);
        PBGameObjectProperty.PBEqument owned = player.equments.FirstOrDefault(e => e.Name == name);
        if (hero == null || owned == null) return;
        JsonData item = Item(owned.EqumentId);
        float gold = Gold(item, "selling_gold");
        foreach (string part in Components(item))
            gold += Gold(Item(part) ?? item, "selling_gold");
        hero.gold += gold;
        player.equments.Remove(owned);
        ItemsChanged(player, hero);
    }

    /// <summary>The room hears the hero's items (#144) and its gold (#167).</summary>
    void ItemsChanged(Player player, Unit hero)
    {
        PBPlayerEqumentsResponse items = new PBPlayerEqumentsResponse { Cmd = 144, FName = hero.name };
        items.Equments.AddRange(player.equments);
        Send(player.room.players, 144, items);
        Send(player.room.players, 167, Values(hero));
    }

    // ---- figures ----

    /// <summary>The battle part calls these when a unit hurt another, healed itself, died, and when its game ended.</summary>
    partial void Hurt(Unit from, Unit to, float lost);
    partial void Healed(Unit unit, float added);
    partial void Died(Room room, Unit dead, Unit killer);
    partial void GameEnded(Room room);

    partial void Hurt(Unit from, Unit to, float lost)
    {
        if (from.player != null) { from.player.dealt += lost; if (to.kind == "hero") from.player.dealtHeroes += lost; }
        if (to.player != null) to.player.taken += lost;
    }

    partial void Healed(Unit unit, float added)
    {
        if (unit.player != null) unit.player.healed += added;
    }

    /// <summary>Called by the battle part after a unit died: the killing player's kills (or last hits, and towers) and
    /// gold and streak, the assisting players' assists, the dead hero's deaths and time dead; the room hears them (#167).</summary>
    partial void Died(Room room, Unit dead, Unit killer)
    {
        PBPropertyBroadcastResponse values = new PBPropertyBroadcastResponse { Cmd = 167 };
        if (killer.player != null)
        {
            if (dead.kind == "hero") { killer.player.kills++; killer.player.bestStreak = Math.Max(killer.player.bestStreak, ++killer.player.streak); } else killer.player.lastHits++;
            if (dead.kind == "tower") killer.player.towers++;
            killer.player.totalGold += (int)dead.stats.deadGold;
            values.Properties.Add(Figures(killer));
        }
        foreach (Unit helper in Assists(dead, killer).Where(h => h.player != null))
        {
            helper.player.assists++;
            values.Properties.Add(Figures(helper));
        }
        if (dead.player != null)
        {
            dead.player.deaths++;
            dead.player.streak = 0;
            dead.player.deadSeconds += dead.stats.revive / 1000;
            values.Properties.Add(Figures(dead));
        }
        if (values.Properties.Count > 0) Send(room.players, 167, values);
    }

    /// <summary>The hero's figures; every hit is physical (#164 says so), so the physical damage columns are the totals.</summary>
    static PBStringPBGameObjectPropertyEntry Figures(Unit hero)
    {
        Player p = hero.player;
        return new PBStringPBGameObjectPropertyEntry { Key = hero.name, Value = new PBGameObjectProperty { Name = hero.name, KillCount = p.kills, DeadCount = p.deaths,
            AssistsCount = p.assists, LastHitCount = p.lastHits, DotaCount = p.towers, TotalGold = p.totalGold, Level = hero.level, Gold = hero.gold,
            Shanghaishuchu = p.dealt, ShanghaishuchuAd = p.dealt, ShanghaishuchuHero = p.dealtHeroes, ShanghaishuchuAdHero = p.dealtHeroes,
            Chengshoushanghai = p.taken, ChengshoushanghaiAd = p.taken, Huifushengming = p.healed, ZuigaoLiansha = p.bestStreak, Siwangshijian = p.deadSeconds } };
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

    /// <summary>Called by the battle part when its game ended (#149 sent): the rewards to each account, a record of the
    /// game, and the new gold to each player's header (#209).</summary>
    partial void GameEnded(Room room)
    {
        room.ended = DateTime.UtcNow;
        room.votes.Clear();
        room.played = room.players.ToDictionary(p => p, p => p.data);
        foreach (Player p in room.players)
        {
            bool win = p.data.SelectedCamp == room.winner;
            p.rewardGold = win ? winGold : loseGold;
            p.rewardXp = win ? winXp : loseXp;
            p.account.gold += p.rewardGold;
            p.account.games.Add(new GameRecord { gameId = room.gameId, type = room.type, win = win, playTime = (long)(room.started - DateTime.UnixEpoch).TotalMilliseconds,
                map = room.mapId, hero = p.data.SelectedHero, kill = p.kills, deaths = p.deaths, assists = p.assists, gold = p.rewardGold });
        }
        Save();
        foreach (Player p in room.players) Refresh(p);
    }

    /// <summary>#7 after the end: those who played, each one's figures of the game, its length, mode and winner, and the asker's
    /// rewards; a spectator's are those of the watched game with its friend's rewards, as its screens take the friend for itself.</summary>
    void Statistics(Player asker)
    {
        Room room = asker.room;
        Player player = asker;
        if (room == null && !Watching(asker, out room, out player) || !room.finished) return;
        PBChangeStatisticalPanelResponse res = new PBChangeStatisticalPanelResponse { Cmd = 8, GameTime = (int)(room.ended - room.started).TotalMilliseconds,
            MapId = room.mapId, GameType = Mode(room), GameId = room.gameId, WinCamp = room.winner };
        foreach (KeyValuePair<Player, PBUserGameData> p in room.played)
        {
            res.Data.Add(p.Value);
            Unit hero = room.units.Values.FirstOrDefault(u => u.player == p.Key && u.kind == "hero");
            if (hero != null) res.StatisticalInfo.Add(Figures(hero));
        }
        PBChangeStatisticalPanelResponse.PBRewardInfo reward = new PBChangeStatisticalPanelResponse.PBRewardInfo { Uid = player.id, Level = 0 };
        reward.RewardGold.Add(player.rewardGold);
        reward.RewardXp.Add(player.rewardXp);
        res.Rewards.Add(reward);
        Send(asker, 8, res);
    }

    /// <summary>The mode (1 5v5, 2 3v3, 3 1v1) by the larger camp's size among those who played.</summary>
    static int Mode(Room room)
    {
        int side = room.played.Values.GroupBy(d => d.SelectedCamp).Max(g => g.Count());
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
