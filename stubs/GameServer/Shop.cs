// Stand-in game server, shop and profile part (not the real server): the goods of the shipped
// shopitem.config bought with each account's gold or coupons (#190/#191, #192 -> #209 then #193), and
// the profile records (#30/#31, #32/#33) and rankings (#232/#233) worked out from the games each
// account has played (Account.games; the battle part appends one when a game ends).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LitJson;
using Protobuf;

public partial class Account
{
    public int gold;
    public int coupon;
    /// <summary>The heroes and skins the account owns (shop names, e.g. "Hero01").</summary>
    public List<string> heroes = new List<string>();
    public List<string> skins = new List<string>();
    public List<GameRecord> games = new List<GameRecord>();
}

/// <summary>One game an account played: its room type (1 ranking, 2 matching, 3 PVE), result, start time (ms since 1970), map, hero and score.</summary>
public class GameRecord
{
    public string gameId;
    public int type;
    public bool win;
    public long playTime;
    public string map;
    public string hero;
    public int kill;
    public int deaths;
    public int assists;
    public int gold;
}

public partial class GameServer
{
    /// <summary>Ranking points a won game earns.</summary>
    const int PointsPerWin = 10;

    partial void InitShop()
    {
        On(190, GoodsList);
        On(192, BuyGoods);
        On(30, PlayerFightInfo);
        On(32, FightList);
        On(232, RankingList);
    }

    /// <summary>The goods of shopitem.config: name -> {id, name, type (1 hero, else a skin), gold, coupon}.</summary>
    List<JsonData> Goods()
    {
        JsonData all = JsonMapper.ToObject(File.ReadAllText(Path.Combine(dataDir, "config", "shopitem.config")));
        return all.Keys.Select(k => all[k]).Where(g => g.IsObject).ToList();
    }

    bool Owns(Account a, JsonData goods)
    {
        return ((int)goods["type"] == 1 ? a.heroes : a.skins).Contains((string)goods["name"]);
    }

    void GoodsList(Player player, PBMessage msg)
    {
        PBGoodsInfoListRequest req = Read<PBGoodsInfoListRequest>(msg.Content);
        PBGoodsInfoListResponse res = new PBGoodsInfoListResponse { Cmd = 191, Pag = req.Pag };
        foreach (JsonData g in Goods().Where(g => req.Type.Count == 0 || req.Type.Contains((int)g["type"])))
            res.Infos.Add(new PBGoodsInfoProperty { Id = (int)g["id"], Name = (string)g["name"], Type = (int)g["type"], Gold = (int)g["gold"], Coupon = (int)g["coupon"], Ishas = Owns(player.account, g) ? 1 : 0 });
        Send(player, 191, res);
    }

    // The new gold, coupons and hero or skin go out (#209) before the result (#193): the buy view redraws from them at once.
    void BuyGoods(Player player, PBMessage msg)
    {
        PBBuyGoodsRequest req = Read<PBBuyGoodsRequest>(msg.Content);
        Account a = player.account;
        JsonData g = Goods().FirstOrDefault(x => (int)x["id"] == req.Gid);
        if (g == null) { System.Console.WriteLine("GameServer: no goods " + req.Gid); return; }
        int price = (int)g[req.BuyType == 0 ? "gold" : "coupon"];
        int result = req.BuyType == 0 ? (a.gold < price ? 1 : 0) : (a.coupon < price ? 2 : 0);
        if (result == 0)
        {
            if (req.BuyType == 0) a.gold -= price; else a.coupon -= price;
            bool hero = (int)g["type"] == 1;
            (hero ? a.heroes : a.skins).Add((string)g["name"]);
            Save();
            Refresh(player, hero ? (string)g["name"] : null, hero ? null : (string)g["name"]);
        }
        Send(player, 193, new PBBuyGoodsResponse { Cmd = 193, Result = result, BuyType = req.BuyType, Gid = req.Gid, Pic = result == 0 ? price : 0 });
    }

    // The totals per game type, the heroes used (most used first) and the score sums of an account's games.
    void PlayerFightInfo(Player player, PBMessage msg)
    {
        PBPlayerFightInfoRequest req = Read<PBPlayerFightInfoRequest>(msg.Content);
        List<GameRecord> games = Find(req.PlayerUid)?.games ?? new List<GameRecord>();
        PBPlayerFightInfoResponse res = new PBPlayerFightInfoResponse { Cmd = 31, RaceNum = games.Count, RaceWinNum = games.Count(g => g.win),
            Info = new PBFightBaseInfoProperty { Kill = games.Sum(g => g.kill), Deaths = games.Sum(g => g.deaths), Assists = games.Sum(g => g.assists), GoldEarned = games.Sum(g => g.gold) } };
        foreach (var hero in games.GroupBy(g => g.hero).OrderByDescending(h => h.Count()).ThenByDescending(h => h.Max(g => g.playTime)))
            res.Heros.Add(new PBUseHeroProperty { HeroName = hero.Key, UseTimes = hero.Count() });
        foreach (var type in games.GroupBy(g => g.type).OrderBy(t => t.Key))
            res.GameTypeInfo.Add(new PBPlayerFightInfoResponse.PBGameTypeInfo { Gametype = type.Key, FightTimes = type.Count(), SucTimes = type.Count(g => g.win) });
        Send(player, 31, res);
    }

    // An account's games, newest first, 50 a page.
    void FightList(Player player, PBMessage msg)
    {
        PBFightSimpleInfoListRequest req = Read<PBFightSimpleInfoListRequest>(msg.Content);
        List<GameRecord> games = Find(req.Uid)?.games ?? new List<GameRecord>();
        PBFightSimpleInfoListResponse res = new PBFightSimpleInfoListResponse { Cmd = 33, Pag = req.Pag };
        foreach (GameRecord g in games.OrderByDescending(g => g.playTime).Skip(req.Pag * 50).Take(50))
            res.SimpleInfo.Add(new PBFightSimpleInfoProperty { Type = g.type, Win = g.win, PlayTime = g.playTime, Map = g.map, GameId = g.gameId, HeroId = g.hero,
                Kill = g.kill, Deaths = g.deaths, Assists = g.assists, UserGoldAdd = g.gold });
        Send(player, 33, res);
    }

    // The ranked-game (PvP) and matching rankings of the accounts that have played such games, and the player's own rows (none before a first game).
    void RankingList(Player player, PBMessage msg)
    {
        List<PBRanking> ranked = Ranking(1), matched = Ranking(2);
        PBRankingListResponse res = new PBRankingListResponse { Cmd = 233, PveSelf = ranked.FirstOrDefault(r => r.Uid == player.id), MatchSelf = matched.FirstOrDefault(r => r.Uid == player.id) };
        res.PveRanking.AddRange(ranked);
        res.MatchRanking.AddRange(matched);
        Send(player, 233, res);
    }

    List<PBRanking> Ranking(int type)
    {
        return accounts.Select(a => new { a, games = a.games.Where(g => g.type == type).ToList() }).Where(x => x.games.Count > 0)
            .Select(x => new PBRanking { Uid = x.a.id, NickName = x.a.nickname, Icon = x.a.icon, GameType = type, FightTimes = x.games.Count, SucTimes = x.games.Count(g => g.win), RacePoints = x.games.Count(g => g.win) * PointsPerWin })
            .OrderByDescending(r => r.RacePoints).ThenBy(r => r.FightTimes).Select((r, i) => { r.Index = i + 1; return r; }).ToList();
    }
}
