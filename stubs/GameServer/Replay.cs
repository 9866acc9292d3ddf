// Stand-in game server, replay part (not the real server). It records each game it hosts as a replay
// in the replay folder: `<gameId>_0`, one PBGameViewResponse (single part, isLast) in the format the
// client's NetSimulationManager plays, and `<gameId>.zip` holding it for download (/view/ of the asset
// server). It answers the replay list (/view/list.jsp) from that folder, and lets a player watch a
// friend's running game (#170 -> #171): the spectator gets the room (#6), the loading reply with the
// units as they stand (#27), the start (#26) once it has loaded, then what the friend gets.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using LitJson;
using Protobuf;

public partial class GameServer
{
    /// <summary>A game being recorded: from its loading reply (#27) to the win (#149), then its statistics (#8).</summary>
    class Recording
    {
        public Room room;
        public string gameId;
        public readonly List<Player> players = new List<Player>();
        public readonly PBGameViewResponse view = new PBGameViewResponse { Cmd = 220, Stage = 1, IsLast = true };
        public readonly Stopwatch clock = Stopwatch.StartNew();
        public byte[] last;                                           // the message being broadcast, and who got it so far
        public readonly HashSet<Player> lastTo = new HashSet<Player>();
        public bool ended;
    }

    /// <summary>A spectator: what the friend gets is held back until the spectator has loaded, then passed on.</summary>
    class Watch
    {
        public Player friend;
        public Recording game;
        public List<byte[]> held = new List<byte[]>();
    }

    readonly List<Recording> recordings = new List<Recording>();
    readonly Dictionary<Room, byte[]> roomInfos = new Dictionary<Room, byte[]>();
    readonly Dictionary<Player, Watch> spectators = new Dictionary<Player, Watch>();

    partial void InitReplay()
    {
        replayList = ReplayList;
        On(170, Spectate);
        // A spectator's loading progress is answered here, and leaving (#118, answered by the rooms part) ends the watch.
        Before(24, (p, m) =>
        {
            if (!spectators.TryGetValue(p, out Watch w) || w.held == null) return false;
            if (Read<PBUserLoadingRequest>(m.Content).P >= 100)
            {
                Pass(p, Bytes(w.game.view.StartResp));
                foreach (byte[] b in w.held) Pass(p, b);
                w.held = null;
            }
            return true;
        });
        Before(118, (p, m) => { spectators.Remove(p); return false; });
        left += p => spectators.Remove(p);
    }

    /// <summary>Whether the player watches a game: that game's room and the friend it watches there.</summary>
    bool Watching(Player p, out Room room, out Player friend)
    {
        bool watching = spectators.TryGetValue(p, out Watch w);
        room = watching ? w.game.room : null;
        friend = watching ? w.friend : null;
        return watching;
    }

    static PBClientMsg Stamp(long time, byte[] message)
    {
        return new PBClientMsg { Timestamp = time, Msg = Read<PBMessage>(message) };
    }

    partial void Sent(Player to, int cmd, byte[] message)
    {
        // What the friend gets while in the watched game goes on to its spectators, but its own header (#209) and leave (#119).
        foreach (KeyValuePair<Player, Watch> s in spectators.Where(x => cmd != 209 && cmd != 119 && x.Value.friend == to && to.room == x.Value.game.room))
            if (s.Value.held != null) s.Value.held.Add(message); else Pass(s.Key, message);
        if (cmd == 8)
        {
            Recording done = recordings.LastOrDefault(x => x.ended && x.players.Contains(to));
            if (done != null) { done.view.Statistic = Read<PBChangeStatisticalPanelResponse>(Read<PBMessage>(message).Content); WriteReplay(done); }
        }
        Room room = to.room;
        if (room == null) return;
        if (cmd == 6) roomInfos[room] = message;
        Recording r = recordings.FirstOrDefault(x => x.room == room && !x.ended);
        if (r == null)
        {
            if (cmd != 27) return;
            r = new Recording { room = room, gameId = room.gameId ?? room.id };
            r.players.AddRange(room.players);
            recordings.Add(r);
            if (roomInfos.Remove(room, out byte[] info)) { r.view.RoomInfo = Read<PBMessage>(info); r.view.PlayingMsgList.Add(Stamp(0, info)); }
            r.view.LoadingResp = Read<PBMessage>(message);
            r.view.MapId = room.mapId;
            r.view.PlayingMsgList.Add(Stamp(0, message));
            return;
        }
        if (cmd == 27) return;
        if (cmd == 26)
        {
            // The start goes to each player; the first one is the replay's start and closes its loading.
            if (r.view.StartResp == null) { r.view.StartResp = Read<PBMessage>(message); r.view.PlayingMsgList.Add(Stamp(r.clock.ElapsedMilliseconds, message)); }
            return;
        }
        // A broadcast is recorded once every player of the room has got it.
        if (r.last == null || !r.last.SequenceEqual(message) || r.lastTo.Contains(to)) { r.last = message; r.lastTo.Clear(); }
        r.lastTo.Add(to);
        if (r.lastTo.Count < room.players.Count) return;
        r.view.PlayingMsgList.Add(Stamp(r.clock.ElapsedMilliseconds, message));
        r.last = null;
        if (cmd == 149) { r.ended = true; WriteReplay(r); }
    }

    /// <summary>The running game (started, not ended) a player is in, or null; the friend list shows such a friend in a game (state 3).</summary>
    Recording Playing(Player p)
    {
        return p == null || p.room == null ? null : recordings.FirstOrDefault(x => x.room == p.room && !x.ended && x.view.StartResp != null);
    }

    /// <summary>#170: watch a friend's running game; anyone else's answer is a refusal.</summary>
    void Spectate(Player player, PBMessage msg)
    {
        string name = Read<PBTobeSpectatorRequest>(msg.Content).PlayerId;
        Player friend = players.Values.FirstOrDefault(p => p.id == name || p.account.nickname == name);
        Recording game = Playing(friend);
        bool watch = game != null && player.room == null && friend != player;
        Send(player, 171, new PBTobeSpectatorResponse { Cmd = 171, Result = watch ? 1 : 0 });
        if (!watch) return;
        spectators[player] = new Watch { friend = friend, game = game };
        if (game.view.RoomInfo != null) Pass(player, Bytes(game.view.RoomInfo));
        Send(player, 27, Standing(game));
    }

    /// <summary>The game's loading reply with its units as they stand now (the battle part's units, read only), the heroes
    /// with their figures so far (as #167 gives them after a kill).</summary>
    PBStartLoadingResponse Standing(Recording game)
    {
        PBStartLoadingResponse loading = Read<PBStartLoadingResponse>(game.view.LoadingResp.Content);
        loading.HeroObjs.Clear(); loading.BaseObjs.Clear(); loading.TowerObjs.Clear(); loading.SoldierObjs.Clear();
        AddUnits(game.room, loading);
        // A message read from its bytes and another's after them takes the other's fields over its own.
        foreach (PBHeroAddResponse h in loading.HeroObjs)
            h.Property = Read<PBGameObjectProperty>(Bytes(h.Property).Concat(Bytes(Figures(game.room.units[h.Name]).Value)).ToArray());
        return loading;
    }

    /// <summary>Writes the replay and its zip, named by the game's id, when the game ends (and again with the statistics).</summary>
    void WriteReplay(Recording r)
    {
        string id = r.gameId;
        r.view.Summary = Summary(r);
        byte[] file = Bytes(r.view);
        File.WriteAllBytes(Path.Combine(viewDir, id + "_0"), file);
        MemoryStream ms = new MemoryStream();
        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        using (Stream z = zip.CreateEntry(id + "_0").Open())
            z.Write(file);
        File.WriteAllBytes(Path.Combine(viewDir, id + ".zip"), ms.ToArray());
    }

    /// <summary>The summary the lists show: the players by camp (as loading had them), the winner (#149), hero kills (#166), length and end.</summary>
    PBGameSummary Summary(Recording r)
    {
        PBGameSummary s = new PBGameSummary { GameId = r.gameId, VideoName = r.gameId, EndTime = r.view.Summary != null ? r.view.Summary.EndTime : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
        List<PBUserGameData> inGame = Read<PBStartLoadingResponse>(r.view.LoadingResp.Content).Data;
        foreach (PBUserGameData p in inGame)
            (p.SelectedCamp == "CAMPB" ? s.CampBPlayers : s.CampAPlayers).Add(new PBNickNameHero { Name = p.NickName ?? p.Name, Hero = p.SelectedHero });
        long start = 0;
        foreach (PBClientMsg m in r.view.PlayingMsgList)
        {
            if (m.Msg.Cmd == 26) start = m.Timestamp;
            if (m.Msg.Cmd == 149) { s.WinCamp = Read<PBEndWithWinnerResponse>(m.Msg.Content).Camp; s.GameDuration = m.Timestamp - start; }
            if (m.Msg.Cmd != 166) continue;
            string dead = Read<PBGameObjectDieResponse>(m.Msg.Content).Name;
            PBUserGameData hero = inGame.FirstOrDefault(p => p.ControledHeroObjName == dead || p.Name == dead);
            if (hero != null && hero.SelectedCamp == "CAMPB") s.CampAKills++;
            else if (hero != null) s.CampBKills++;
        }
        return s;
    }

    /// <summary>/view/list.jsp: every replay in the folder, newest first, with the md5 and size of its file.</summary>
    string ReplayList()
    {
        JsonData video = EmptyArray();
        foreach (byte[] file in Directory.GetFiles(viewDir, "*_0").Select(File.ReadAllBytes)
            .Where(b => Read<PBGameViewResponse>(b).Summary != null).OrderByDescending(b => Read<PBGameViewResponse>(b).Summary.EndTime))
        {
            PBGameSummary s = Read<PBGameViewResponse>(file).Summary;
            JsonData e = new JsonData();
            e["gameId"] = s.GameId;
            e["videoName"] = s.VideoName;
            e["gameDuration"] = (double)s.GameDuration;
            e["endTime"] = s.EndTime;
            e["campAPlayers"] = Players(s.CampAPlayers);
            e["campBPlayers"] = Players(s.CampBPlayers);
            e["winCamp"] = s.WinCamp;
            e["campAKills"] = s.CampAKills;
            e["campBKills"] = s.CampBKills;
            e["downloadCount"] = 0;
            e["fileSize"] = file.Length;
            e["md5"] = Convert.ToHexString(MD5.HashData(file)).ToLowerInvariant();
            video.Add(e);
        }
        JsonData list = new JsonData();
        list["video"] = video;
        return list.ToJson();
    }

    static JsonData EmptyArray()
    {
        JsonData a = new JsonData();
        a.SetJsonType(JsonType.Array);
        return a;
    }

    static JsonData Players(List<PBNickNameHero> camp)
    {
        JsonData a = EmptyArray();
        foreach (PBNickNameHero p in camp)
        {
            JsonData e = new JsonData();
            e["name"] = p.Name;
            e["hero"] = p.Hero;
            a.Add(e);
        }
        return a;
    }
}
