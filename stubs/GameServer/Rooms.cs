// Stand-in game server, rooms part (not the real server): team rooms (#194 create, #118 leave, #114 to the
// others), invitations (#197 -> #199 and #198, #200 accept, #203 reject -> #204, #202 kick, #205 authorize -> #206),
// matching (#207 -> #208, a match found after matchDelay seconds; #117 cancel -> #113), the offline-match accept
// (#127), robot rooms and tables (#174-#185), the pick phase with its countdown (#6, #9-#23, #15, #142 each second)
// and loading (#27, #24 -> #25, #26). A room that starts matching while another room of its mode waits is matched
// with it: the waiting room's players are camp A, the newcomer's camp B; a room that meets none within the match
// delay plays alone, all in camp A. Robots take no seat in a game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LitJson;
using Protobuf;

public partial class GameServer
{
    public partial class Room
    {
        /// <summary>Team room type (1 ranked with bans, 2 matching, 3 PVE) and players of the game in all (two camps).</summary>
        public int type, size;
        /// <summary>prepare, matching, ban, select, adjust, loading, playing.</summary>
        public string phase = "prepare";
        /// <summary>Invited players not answered yet: name to nickname.</summary>
        public readonly Dictionary<string, string> invited = new Dictionary<string, string>();
        public readonly List<string> banA = new List<string>(), banB = new List<string>();
        /// <summary>Bumped on every phase change, so the timers of an earlier phase stop.</summary>
        public int step;
        public int countdown;
        public int capacity { get { return Math.Max(1, size / 2); } }
    }

    public partial class Player
    {
        public bool ready, authorized;
        public float loading;
        public int robotRoom = -1;
        public PBRobotTable robotTable;
    }

    /// <summary>Seconds until a match is found, of the ban, pick and final phases, and of a full robot table's countdown.</summary>
    public double matchDelay = 3;
    public int banSeconds = 15, pickSeconds = 30, adjustSeconds = 5, robotSeconds = 5;

    /// <summary>The rooms by id, from creation until their last player has gone.</summary>
    public readonly Dictionary<string, Room> rooms = new Dictionary<string, Room>();
    int roomCount;
    List<string> heroIds, userSkills, talents;
    readonly Dictionary<string, List<string>> heroSkins = new Dictionary<string, List<string>>();
    readonly PBRobotRoomListResponse robotRooms = new PBRobotRoomListResponse { Cmd = 175 };
    readonly Dictionary<int, List<PBRobotTable>> robotTables = new Dictionary<int, List<PBRobotTable>>();
    /// <summary>Bumped when a table's seats change, so a running countdown of that table stops.</summary>
    readonly Dictionary<int, int> tableSteps = new Dictionary<int, int>();

    partial void InitRooms()
    {
        ReadRoomData();
        On(194, CreateRoom);
        On(118, (p, m) => LeaveRoom(p, true));
        On(197, Invite);
        On(200, (p, m) => JoinRoom(p, Read<PBAcceptInviteRequest>(m.Content).RoomId, true));
        On(127, (p, m) => JoinRoom(p, Read<PBAcceptOfflineMatchRequest>(m.Content).MatchingRoomId, false));
        On(203, RejectInvite);
        On(202, Kick);
        On(205, Authorize);
        On(207, StartMatching);
        On(117, CancelMatching);
        On(10, BanHero);
        On(13, SelectHero);
        On(22, Ready);
        On(16, SelectSummonerSkill);
        On(20, SelectTalent);
        On(18, SelectSkin);
        On(24, LoadingProgress);
        On(174, (p, m) => Send(p, 175, robotRooms));
        On(176, JoinRobotRoom);
        On(181, JoinRobotTable);
        On(183, (p, m) => LeaveRobotTable(p, true));
        On(178, LeaveRobotRoom);
        // A lost connection in a running game is the battle part's.
        left += p => { LeaveRobotTable(p, false); if (p.room == null || p.room.phase != "playing") LeaveRoom(p, false); };
    }

    // The heroes (with their skins), summoner skills and talents of the shipped data, and two robot rooms of three tables.
    void ReadRoomData()
    {
        string config = Path.Combine(dataDir, "config");
        Func<string, List<string>> keys = n => JsonMapper.ToObject(File.ReadAllText(Path.Combine(config, n + ".config")))["keyList"].Cast<JsonData>().Select(k => (string)k).ToList();
        heroIds = new List<string>();
        foreach (string f in Directory.GetFiles(config, "*.config").OrderBy(f => f))
        {
            JsonData c = JsonMapper.ToObject(File.ReadAllText(f));
            if (!c.Keys.Contains("prefabs") || !c.Keys.Contains("skills")) continue;
            heroIds.Add((string)c["name"]);
            heroSkins[(string)c["name"]] = c.Keys.Contains("skins") ? c["skins"].Cast<JsonData>().Select(s => (string)s["name"]).ToList() : new List<string>();
        }
        userSkills = keys("userskill");
        talents = keys("talents");
        int table = 0;
        PBMapIdRobotRoomsEntry entry = new PBMapIdRobotRoomsEntry { MapId = "Map01" };
        robotRooms.RoomMap.Add(entry);
        for (int r = 1; r <= 2; r++)
        {
            entry.Rooms.Add(new PBRobotRoom { RoomId = r, RoomName = "Robots" + r, RoomtextID = 900600 + r, NumberLimit = 3 });
            robotTables[r] = new List<PBRobotTable>();
            // One against the computer, two with a robot partner, three players.
            foreach (int[] t in new[] { new[] { 1, 0 }, new[] { 2, 1 }, new[] { 3, 0 } })
            {
                PBRobotTable rt = new PBRobotTable { TableId = ++table, MaxPlayers = t[0], TeamRobotNum = t[1], Diffculty = r, SeattextID = 900610 + robotTables[r].Count + 1 };
                for (int i = 0; i < t[0]; i++) rt.Players.Add(new PBRobotTablePlayer { Index = i, Uid = "" });
                robotTables[r].Add(rt);
            }
        }
    }

    // ---- team room ----

    /// <summary>The player's entry in a room: the player's heroes and every shipped hero free, the shipped summoner skills and talents.</summary>
    PBUserGameData Entry(Player p, int floor, bool owner)
    {
        PBUserGameData d = new PBUserGameData
        {
            Uid = p.id, Name = p.id, NickName = p.account.nickname, Icon = p.account.icon, Level = 1, IsGameOwner = owner ? 1 : 0,
            Floor = floor, SelectedCamp = "CAMPA", SelectedHero = "", SelectedSkin = "", ControledHeroObjName = p.id, GameStat = 1,
            SelectedInborn = talents.FirstOrDefault() ?? "", VoichannelRoomId = p.room.id,
        };
        d.Heros.AddRange(p.account.heroes);
        d.FreeHeros.AddRange(heroIds);
        // Slots 1 and 2 are the two summoner skills the pick screen shows and #16 changes; the battle's buttons take
        // slots 0 and 1, one skill each, so these two differ.
        d.SelectedSkills.AddRange(new[] { userSkills[0], userSkills[Math.Min(1, userSkills.Count - 1)], userSkills[0] });
        foreach (string t in talents) d.InbornList.Add(new PBStringIntEntry { Key = t, Value = 1 });
        return d;
    }

    PBJoinGameResponse JoinReply(Room room)
    {
        PBJoinGameResponse join = new PBJoinGameResponse { Cmd = 113, GameName = room.id, GameType = room.type };
        join.Data.AddRange(room.players.Select(x => x.data));
        return join;
    }

    void CreateRoom(Player player, PBMessage msg)
    {
        PBCreatePrepareRoomRequest req = Read<PBCreatePrepareRoomRequest>(msg.Content);
        LeaveRoom(player, false);
        Room room = new Room { id = "room" + (++roomCount), mapId = string.IsNullOrEmpty(req.MapId) ? "Map01" : req.MapId, type = req.Type, size = req.GameSize };
        rooms[room.id] = room;
        Enter(player, room, true);
        Send(player, 113, JoinReply(room));
    }

    void Enter(Player player, Room room, bool owner)
    {
        int floor = 1;
        while (room.players.Any(x => x.data.Floor == floor)) floor++;
        player.room = room;
        player.data = Entry(player, floor, owner);
        player.ready = player.authorized = false;
        player.loading = 0;
        room.players.Add(player);
    }

    // Accepting an invitation (#200) or an offline match (#127, its push named the room): into a team room that has a free place.
    void JoinRoom(Player player, string roomId, bool invitation)
    {
        Room room;
        if (roomId == null || !rooms.TryGetValue(roomId, out room) || room.players.Contains(player)) return;
        if (invitation && !room.invited.ContainsKey(player.id)) return;
        if (room.players.Count >= room.capacity || (room.phase != "prepare" && room.phase != "matching"))
        {
            Send(player, 201, new PBAcceptInviteRoomFullResponse { Cmd = 201, RoomId = roomId, Acceptor = player.id });
            return;
        }
        LeaveRoom(player, false);
        room.invited.Remove(player.id);
        Enter(player, room, false);
        Send(room.players.Where(x => x != player), 114, new PBEnterGameResponse { Cmd = 114, Data = player.data });
        // A newcomer stops the matching: the whole team goes back to the room.
        if (room.phase == "matching") StopMatching(room);
        else Send(player, 113, JoinReply(room));
    }

    /// <summary>#118, a new room or a lost connection: in the team room the others see the player go, and the owner
    /// going closes the room for all; later the room's pick, loading or game goes on without the player.</summary>
    void LeaveRoom(Player player, bool answer)
    {
        Room room = player.room;
        if (room == null)
        {
            if (answer) Send(player, 119, new PBLeaveGameResponse { Cmd = 119, FName = player.id });
            return;
        }
        bool owner = player.data.IsGameOwner != 0;
        if (answer) Send(player, 119, new PBLeaveGameResponse { Cmd = 119, FName = player.id });
        Remove(player);
        if (room.phase != "prepare" && room.phase != "matching")
        {
            if (room.phase == "loading" && room.players.Count > 0) CheckLoaded(room);
            return;
        }
        if (owner)
        {
            foreach (Player p in room.players.ToList()) { Send(p, 119, new PBLeaveGameResponse { Cmd = 119, FName = p.id }); Remove(p); }
            return;
        }
        Send(room.players, 119, new PBLeaveGameResponse { Cmd = 119, FName = player.id });
        if (room.phase == "matching") StopMatching(room);
    }

    void Remove(Player player)
    {
        Room room = player.room;
        room.players.Remove(player);
        player.room = null;
        player.data = null;
        if (room.players.Count == 0) { room.step++; rooms.Remove(room.id); }
    }

    void Invite(Player player, PBMessage msg)
    {
        PBInviteFriendRequest req = Read<PBInviteFriendRequest>(msg.Content);
        Room room = player.room;
        if (room == null || room.id != req.RoomId || room.phase != "prepare" || (player.data.IsGameOwner == 0 && !player.authorized)) return;
        PBInviteFriend4AcceptPlayerResponse invited = new PBInviteFriend4AcceptPlayerResponse { Cmd = 198, RoomId = room.id };
        foreach (string name in req.UserNames.Distinct())
        {
            Player friend = Online(name);
            if (friend == null || friend.room == room || !player.account.friends.Contains(name)) continue;
            room.invited[name] = friend.account.nickname;
            invited.InvitedPlayers.Add(new PBStringStringEntry { Key = name, Value = friend.account.nickname });
            Send(friend, 199, new PBInviteFriendResponse { Cmd = 199, Inviter = player.account.nickname, RoomId = room.id, RoomType = room.type, GameSize = room.size });
        }
        if (invited.InvitedPlayers.Count > 0) Send(room.players, 198, invited);
    }

    void RejectInvite(Player player, PBMessage msg)
    {
        PBRejectInviteRequest req = Read<PBRejectInviteRequest>(msg.Content);
        Room room;
        if (req.RoomId == null || !rooms.TryGetValue(req.RoomId, out room) || !room.invited.Remove(player.id)) return;
        Send(room.players, 204, new PBRejectInviteResponse { Cmd = 204, RoomId = room.id, Rejector = player.id });
    }

    /// <summary>Only the owner kicks, and only in the team room: the kicked player goes back to the lobby.</summary>
    void Kick(Player player, PBMessage msg)
    {
        PBKickFromPrepareRoomRequest req = Read<PBKickFromPrepareRoomRequest>(msg.Content);
        Room room = player.room;
        Player kicked = room == null ? null : room.players.FirstOrDefault(x => x.id == req.BeKicked && x != player);
        if (kicked == null || room.id != req.RoomId || player.data.IsGameOwner == 0 || room.phase != "prepare") return;
        Send(room.players, 119, new PBLeaveGameResponse { Cmd = 119, FName = kicked.id });
        Remove(kicked);
    }

    /// <summary>The owner gives or takes back a player's right to invite; every client flips it on #206.</summary>
    void Authorize(Player player, PBMessage msg)
    {
        PBAuthorizeRequest req = Read<PBAuthorizeRequest>(msg.Content);
        Room room = player.room;
        Player target = room == null ? null : room.players.FirstOrDefault(x => x.id == req.BeAuthorized && x != player);
        if (target == null || room.id != req.RoomId || player.data.IsGameOwner == 0) return;
        target.authorized = !target.authorized;
        Send(room.players, 206, new PBAuthorizeResponse { Cmd = 206, BeAuthorized = target.id });
    }

    // ---- matching ----

    void StartMatching(Player player, PBMessage msg)
    {
        PBPrepareOverRequest req = Read<PBPrepareOverRequest>(msg.Content);
        Room room = player.room;
        if (room == null || room.id != req.RoomId || player.data.IsGameOwner == 0 || room.phase != "prepare") return;
        room.phase = "matching";
        int step = ++room.step;
        Send(room.players, 208, new PBPrepareOverResponse { Cmd = 208, WaitTime = (long)(matchDelay * 1000), IsSingle = room.players.Count == 1 });
        // A room of the mode already waiting stops its own timer and is matched with this one after this one's delay, so
        // both have heard #208 first; when either stops matching meanwhile, the other plays alone.
        Room waiting = rooms.Values.FirstOrDefault(r => r != room && r.phase == "matching" && r.type == room.type);
        int waitingStep = waiting == null ? 0 : ++waiting.step;
        After(matchDelay, () =>
        {
            bool mine = room.step == step, theirs = waiting != null && waiting.step == waitingStep;
            if (mine && theirs) Match(waiting, room);
            else if (mine) StartPick(room);
            else if (theirs) StartPick(waiting);
        });
    }

    /// <summary>Two rooms of a mode make one game: the second room's players join the first's, in camp B.</summary>
    void Match(Room first, Room second)
    {
        foreach (Player p in second.players)
        {
            p.room = first;
            p.data.SelectedCamp = "CAMPB";
            first.players.Add(p);
        }
        second.players.Clear();
        second.step++;
        rooms.Remove(second.id);
        first.step++;
        StartPick(first);
    }

    void CancelMatching(Player player, PBMessage msg)
    {
        if (player.room != null && player.room.phase == "matching") StopMatching(player.room);
    }

    /// <summary>Back to the team room: every player gets the room again (#113).</summary>
    void StopMatching(Room room)
    {
        room.phase = "prepare";
        room.step++;
        Send(room.players, 113, JoinReply(room));
    }

    // ---- pick phase ----

    IEnumerable<PBUserGameData> Datas(Room room)
    {
        return room.players.Select(x => x.data);
    }

    /// <summary>The match is found: the room's info (#6, the only source of the map and the heroes' data), then bans (ranked) or picks.</summary>
    void StartPick(Room room)
    {
        foreach (Player p in room.players) { p.ready = false; p.loading = 0; }
        Send(room.players, 6, new PBRoomInfoResponse { Cmd = 6, RoomInfo = RoomInfo(room) });
        if (room.type == 1) StartBan(room); else StartSelect(room);
    }

    /// <summary>The room's info: its map, its players and their heroes' picks as they stand (the two lists line up).</summary>
    PBRoomInfo RoomInfo(Room room)
    {
        PBRoomInfo info = new PBRoomInfo { RoomID = room.id, RoomName = room.id, MapID = room.mapId };
        foreach (Player p in room.players)
        {
            info.PlayerInGame.Add(p.data);
            PBHeroGameData hero = new PBHeroGameData { HeroID = p.data.SelectedHero, SelectedSkin = p.data.SelectedSkin, ControledPlayerId = p.id, SelectedInborn = p.data.SelectedInborn };
            hero.SelectedSkills.AddRange(p.data.SelectedSkills);
            info.HeroInfoInGame.Add(hero);
        }
        return info;
    }

    /// <summary>Whose turn it is to ban: the first player of camp A, then the first of camp B; null once both have banned.</summary>
    Player Banner(Room room)
    {
        return room.banB.Count > 0 ? null : room.players.FirstOrDefault(p => p.data.SelectedCamp == (room.banA.Count == 0 ? "CAMPA" : "CAMPB"));
    }

    void StartBan(Room room)
    {
        room.phase = "ban";
        PBChangeBanHeroPanelResponse ban = new PBChangeBanHeroPanelResponse { Cmd = 9, WhoseTurn = Banner(room).id };
        ban.Data.AddRange(Datas(room));
        ban.HeroBanA.AddRange(room.banA);
        ban.HeroBanB.AddRange(room.banB);
        Send(room.players, 9, ban);
        Countdown(room, banSeconds, () => StartSelect(room));
    }

    void BanHero(Player player, PBMessage msg)
    {
        PBBanHeroRequest req = Read<PBBanHeroRequest>(msg.Content);
        Room room = player.room;
        if (room == null || room.phase != "ban" || player != Banner(room) || !heroIds.Contains(req.HeroName)) return;
        (player.data.SelectedCamp == "CAMPA" ? room.banA : room.banB).Add(req.HeroName);
        PBBanHeroResponse ban = new PBBanHeroResponse { Cmd = 11, Name = player.id, WhoseTurn = "", Data = player.data };
        ban.HeroBanA.AddRange(room.banA);
        ban.HeroBanB.AddRange(room.banB);
        Send(room.players, 11, ban);
        // The other camp's turn comes as a new ban panel (#9).
        if (Banner(room) == null) StartSelect(room); else StartBan(room);
    }

    List<string> NotReady(Room room)
    {
        return room.players.Where(x => !x.ready).Select(x => x.id).ToList();
    }

    /// <summary>Everyone picks at once; a hero may be taken by several players (there are few).</summary>
    void StartSelect(Room room)
    {
        room.phase = "select";
        PBChangeSelHeroPanelResponse select = new PBChangeSelHeroPanelResponse { Cmd = 12, CanRepeatTeam = 1, CanRepeatGame = 1 };
        select.Data.AddRange(Datas(room));
        select.WhoseTurn.AddRange(NotReady(room));
        select.HeroBanA.AddRange(room.banA);
        select.HeroBanB.AddRange(room.banB);
        Send(room.players, 12, select);
        // Whoever has not picked when the time is up gets the first hero.
        Countdown(room, pickSeconds, () =>
        {
            foreach (Player p in room.players.Where(x => string.IsNullOrEmpty(x.data.SelectedHero))) p.data.SelectedHero = heroIds[0];
            StartAdjust(room);
        });
    }

    void SelectHero(Player player, PBMessage msg)
    {
        PBSelectHeroRequest req = Read<PBSelectHeroRequest>(msg.Content);
        Room room = player.room;
        if (room == null || room.phase != "select" || player.ready || !player.data.FreeHeros.Concat(player.data.Heros).Contains(req.Hero)) return;
        player.data.SelectedHero = req.Hero;
        PBSelectHeroResponse select = new PBSelectHeroResponse { Cmd = 14, Name = player.id, Hero = req.Hero, Data = player.data };
        select.WhoseTurn.AddRange(NotReady(room));
        Send(room.players, 14, select);
    }

    void Ready(Player player, PBMessage msg)
    {
        Room room = player.room;
        if (room == null || room.phase != "select" || player.ready || string.IsNullOrEmpty(player.data.SelectedHero)) return;
        player.ready = true;
        Send(room.players, 23, new PBUserReadyResponse { Cmd = 23, Name = player.id });
        if (room.players.All(x => x.ready)) StartAdjust(room);
    }

    /// <summary>The heroes are locked: the final adjustments (skins, skills, talent) until the countdown ends, then loading.</summary>
    void StartAdjust(Room room)
    {
        room.phase = "adjust";
        PBChangeFinalAdjPanelResponse adjust = new PBChangeFinalAdjPanelResponse { Cmd = 15 };
        foreach (Player p in room.players) { p.data.ReadyToGame = 1; adjust.Data.Add(p.data); }
        Send(room.players, 15, adjust);
        Countdown(room, adjustSeconds, () => StartLoading(room));
    }

    bool Picking(Player player)
    {
        return player.room != null && (player.room.phase == "ban" || player.room.phase == "select" || player.room.phase == "adjust");
    }

    /// <summary>Index 0 or 1 is the first or second summoner skill the screen shows (slots 1 and 2).</summary>
    void SelectSummonerSkill(Player player, PBMessage msg)
    {
        PBSelectSumSkillRequest req = Read<PBSelectSumSkillRequest>(msg.Content);
        if (!Picking(player) || req.Index < 0 || req.Index > 1 || !userSkills.Contains(req.SkillId)) return;
        player.data.SelectedSkills[req.Index + 1] = req.SkillId;
        PBSelectSumSkillResponse res = new PBSelectSumSkillResponse { Cmd = 17, Name = player.id, Data = player.data };
        res.SkillIds.AddRange(player.data.SelectedSkills);
        Send(player.room.players, 17, res);
    }

    void SelectTalent(Player player, PBMessage msg)
    {
        PBSelectInbornRequest req = Read<PBSelectInbornRequest>(msg.Content);
        if (!Picking(player) || !player.data.InbornList.Any(t => t.Key == req.InbornId && t.Value > 0)) return;
        player.data.SelectedInborn = req.InbornId;
        Send(player.room.players, 21, new PBSelectInbornResponse { Cmd = 21, FName = player.id, InbornId = req.InbornId, Data = player.data });
    }

    /// <summary>A skin of the picked hero that the player owns, or the hero's own look (its id).</summary>
    void SelectSkin(Player player, PBMessage msg)
    {
        PBSelectSkinRequest req = Read<PBSelectSkinRequest>(msg.Content);
        if (player.room == null || player.room.phase != "adjust") return;
        string hero = player.data.SelectedHero;
        if (req.SkinId != hero && !(heroSkins.ContainsKey(hero) && heroSkins[hero].Contains(req.SkinId) && player.account.skins.Contains(req.SkinId))) return;
        player.data.SelectedSkin = req.SkinId == hero ? "" : req.SkinId;
        Send(player.room.players, 19, new PBSelectSkinResponse { Cmd = 19, FName = player.id, SkinId = req.SkinId, Data = player.data });
    }

    /// <summary>#142 each second from seconds down to 0, then done (unless the phase has moved on).</summary>
    void Countdown(Room room, int seconds, Action done)
    {
        int step = ++room.step;
        room.countdown = seconds;
        Action tick = null;
        tick = () =>
        {
            if (room.step != step) return;
            Send(room.players, 142, new PBGameNoticeResponse { Cmd = 142, Countdown = room.countdown, TotalSecond = seconds });
            if (room.countdown-- <= 0) done();
            else After(1, tick);
        };
        tick();
    }

    // ---- loading ----

    /// <summary>#27 to every player: the players, the heroes' resources, and the battle part's units.</summary>
    void StartLoading(Room room)
    {
        room.phase = "loading";
        room.step++;
        PBStartLoadingResponse loading = new PBStartLoadingResponse { Cmd = 27, Mapid = room.mapId };
        loading.Data.AddRange(Datas(room));
        foreach (var g in room.players.GroupBy(p => p.data.SelectedHero + "/" + p.data.SelectedSkin + "/" + p.data.SelectedCamp))
            loading.HeroResIds.Add(new PBResCache { ResId = g.First().data.SelectedHero, Skin = g.First().data.SelectedSkin, Num = g.Count(), Camp = g.First().data.SelectedCamp });
        FillLoading(room, loading);
        Send(room.players, 27, loading);
    }

    void LoadingProgress(Player player, PBMessage msg)
    {
        Room room = player.room;
        if (room == null || room.phase != "loading") return;
        player.loading = Read<PBUserLoadingRequest>(msg.Content).P;
        Send(room.players, 25, new PBUserLoadingResponse { Cmd = 25, Name = player.id, P = player.loading });
        CheckLoaded(room);
    }

    /// <summary>When every player has loaded: #26 to all, then the battle part starts the game.</summary>
    void CheckLoaded(Room room)
    {
        if (room.phase != "loading" || room.players.Any(x => x.loading < 100)) return;
        room.phase = "playing";
        Send(room.players, 26, new PBGameStartResponse { Cmd = 26 });
        StartGame(room);
    }

    // ---- robot rooms ----

    PBRobotTable Table(int id)
    {
        return robotTables.Values.SelectMany(t => t).FirstOrDefault(t => t.TableId == id);
    }

    int RoomOf(PBRobotTable table)
    {
        return robotTables.First(kv => kv.Value.Contains(table)).Key;
    }

    /// <summary>#180 with a changed table to everyone looking at its robot room.</summary>
    void TableChanged(PBRobotTable table)
    {
        int room = RoomOf(table);
        PBUpdateRobotTableInfoResponse update = new PBUpdateRobotTableInfoResponse { Cmd = 180, RoomId = room };
        update.Tables.Add(table);
        Send(players.Values.Where(p => p.robotRoom == room), 180, update);
    }

    void JoinRobotRoom(Player player, PBMessage msg)
    {
        int id = Read<PBJoinRobotRoomRequest>(msg.Content).RoomId;
        if (!robotTables.ContainsKey(id)) return;
        if (player.robotTable != null && RoomOf(player.robotTable) != id) LeaveRobotTable(player, true);
        player.robotRoom = id;
        PBJoinRobotRoomResponse join = new PBJoinRobotRoomResponse { Cmd = 177, RoomId = id };
        join.Tables.AddRange(robotTables[id]);
        Send(player, 177, join);
    }

    /// <summary>A free seat of a table in the player's robot room; a full table starts its countdown.</summary>
    void JoinRobotTable(Player player, PBMessage msg)
    {
        PBRobotTable table = Table(Read<PBJoinRobotTableRequest>(msg.Content).TableId);
        if (table == null || player.room != null || RoomOf(table) != player.robotRoom) return;
        PBRobotTablePlayer seat = table.Players.FirstOrDefault(s => string.IsNullOrEmpty(s.Uid));
        if (seat == null || table == player.robotTable) return;
        if (player.robotTable != null) LeaveRobotTable(player, true);
        seat.Uid = player.id;
        seat.Nickname = player.account.nickname;
        seat.Icon = string.IsNullOrEmpty(player.account.icon) ? "0" : player.account.icon;
        player.robotTable = table;
        Send(player, 182, new PBJoinRobotTableResponse { Cmd = 182, Table = table });
        TableChanged(table);
        if (table.Players.All(s => !string.IsNullOrEmpty(s.Uid))) RobotCountdown(table, robotSeconds, TableStep(table));
    }

    int TableStep(PBRobotTable table)
    {
        int step;
        tableSteps.TryGetValue(table.TableId, out step);
        return tableSteps[table.TableId] = step + 1;
    }

    List<Player> Seated(PBRobotTable table)
    {
        return table.Players.Where(s => !string.IsNullOrEmpty(s.Uid)).Select(s => Online(s.Uid)).Where(p => p != null).ToList();
    }

    /// <summary>#185 each second (type 2 the start countdown, type 4 the table's own); at 0 the table's players start a game against the computer.</summary>
    void RobotCountdown(PBRobotTable table, int seconds, int step)
    {
        if (tableSteps[table.TableId] != step) return;
        table.State = 2;
        List<Player> seated = Seated(table);
        int room = RoomOf(table);
        foreach (int type in new[] { 2, 4 })
            Send(seated, 185, new PBRobotNoticeResponse { Cmd = 185, Type = type, Countdown = seconds, TotalSecond = robotSeconds, RoomId = room, TableId = table.TableId });
        if (seconds > 0) { After(1, () => RobotCountdown(table, seconds - 1, step)); return; }
        TableStep(table);
        Room game = new Room { id = "room" + (++roomCount), mapId = "Map01", type = 3, size = table.MaxPlayers * 2 };
        rooms[game.id] = game;
        foreach (Player p in seated) { p.robotTable = null; p.robotRoom = -1; Enter(p, game, p == seated[0]); }
        foreach (PBRobotTablePlayer s in table.Players) { s.Uid = ""; s.Nickname = null; s.Icon = null; }
        table.State = 0;
        TableChanged(table);
        StartPick(game);
    }

    void LeaveRobotTable(Player player, bool answer)
    {
        PBRobotTable table = player.robotTable;
        if (table == null) return;
        player.robotTable = null;
        foreach (PBRobotTablePlayer s in table.Players.Where(s => s.Uid == player.id)) { s.Uid = ""; s.Nickname = null; s.Icon = null; }
        table.State = 0;
        TableStep(table);
        if (answer) Send(player, 184, new PBLevelRobotTableResponse { Cmd = 184, Table = table });
        TableChanged(table);
    }

    void LeaveRobotRoom(Player player, PBMessage msg)
    {
        int id = Read<PBLevelRobotRoomRequest>(msg.Content).RoomId;
        LeaveRobotTable(player, true);
        player.robotRoom = -1;
        Send(player, 179, new PBLevelRobotRoomResponse { Cmd = 179, RoomId = id });
    }
}
