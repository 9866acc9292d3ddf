// Stand-in game server, battle part: not the game's server. It holds the units of a room's game (the
// players' heroes and the units the map data names: bases, towers and soldiers), answers each order
// (#153 move, #156 stop, #160 skill, #158 skill level-up) with the broadcasts it implies, computed from
// the units' data in the shipped data folder (speed, range, damage, cooldown, mana), and pushes what
// follows: the blood of the hit, death at zero (with the heroes that assisted; gold and experience to the
// killer, level-up), a hero's revive after its delay, the removal of other dead units, and the win (#149)
// when a base falls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LitJson;
using Protobuf;

public partial class GameServer
{
    /// <summary>One level's values of a unit, from its basic file (basic/&lt;unit&gt;.basic).</summary>
    public class UnitLevel
    {
        public float levelXp, hp, mp, mov, aspeed, radius, vision, deadXP, deadGold, revive;
    }

    /// <summary>One level's values of a skill, from its basic file: range, cooldown and mana as the client reads
    /// them, and what it does: damage to its targets, heal or extra speed (for time ms) to the caster.</summary>
    public class SkillLevel
    {
        public int level, hLevel, cd, movBreak;
        public float range, period, mp, damage, heal, mov, time;
    }

    /// <summary>A unit of a room's game, with its live values; a hero belongs to a player.</summary>
    public class Unit
    {
        public string name, resId, kind, camp;
        public Player player;
        public UnitLevel[] levels;
        public int level = 1;
        public float hp, mp, gold, xp, haste;
        public bool dead;
        public float homeX, homeZ;
        /// <summary>Where the unit was last known to stand and face, and the points it walks to from there.</summary>
        public float x, z, dx, dz = 1;
        public readonly List<float[]> path = new List<float[]>();
        /// <summary>Skill id to level (the hero's config skills, then its summoner skills), and when each is ready again.</summary>
        public readonly Dictionary<string, int> skills = new Dictionary<string, int>();
        public readonly Dictionary<string, DateTime> ready = new Dictionary<string, DateTime>();
        /// <summary>The heroes that hurt this hero since its last revive.</summary>
        public readonly HashSet<Unit> hurtBy = new HashSet<Unit>();
        public UnitLevel stats { get { return levels[Math.Min(level, levels.Length) - 1]; } }
        public float mov { get { return stats.mov + haste; } }
    }

    /// <summary>The room's game: its id, its units by name, and whether it is over.</summary>
    public partial class Room
    {
        public string gameId;
        public readonly Dictionary<string, Unit> units = new Dictionary<string, Unit>();
        public bool playing, finished;
        public string winner;
    }

    partial void InitBattle()
    {
        On(153, Move);
        On(156, Stop);
        On(160, CastSkill);
        On(158, SkillLevelUp);
    }

    /// <summary>The shipped data folder's JSON (config/ or basic/ file), or null.</summary>
    JsonData Data(string path)
    {
        string file = Path.Combine(dataDir, path);
        return File.Exists(file) ? JsonMapper.ToObject(File.ReadAllText(file)) : null;
    }

    T[] Basic<T>(string path)
    {
        return JsonMapper.ToObject<T[]>(File.ReadAllText(Path.Combine(dataDir, path)));
    }

    /// <summary>The Lua scripts the client runs for the units, by file name; they ship beside this server.</summary>
    List<PBStringStringEntry> LuaScripts()
    {
        string dir = Path.Combine(root, "stubs", "GameServer", "lua");
        return Directory.GetFiles(dir, "*.lua").OrderBy(f => f)
            .Select(f => new PBStringStringEntry { Key = "lua/" + Path.GetFileName(f), Value = File.ReadAllText(f) }).ToList();
    }

    /// <summary>Builds the room's units (each player's hero at its camp's start point, the map's bases, towers and
    /// soldiers) and puts them, their resources and the scripts into the start-loading reply; the room info with
    /// the heroes' final picks goes ahead of it.</summary>
    partial void FillLoading(Room room, PBStartLoadingResponse loading)
    {
        room.gameId = room.gameId ?? room.id + "-" + DateTime.UtcNow.Ticks;
        room.units.Clear();
        room.playing = room.finished = false;
        room.winner = null;
        JsonData map = Data((string)Data(Path.Combine("config", room.mapId + ".config"))["mapJson"]);
        int a = 0, b = 0;
        foreach (Player p in room.players)
        {
            PBUserGameData d = p.data;
            bool campA = d.SelectedCamp != "CAMPB";
            JsonData at = map[campA ? "herosCampA" : "herosCampB"][campA ? a++ : b++];
            Unit hero = NewUnit(room, string.IsNullOrEmpty(d.ControledHeroObjName) ? d.Name : d.ControledHeroObjName, d.SelectedHero, "hero", campA ? "CAMPA" : "CAMPB", at["position"]);
            hero.player = p;
            JsonData config = Data(Path.Combine("config", d.SelectedHero + ".config"));
            foreach (JsonData skill in config["skills"]) hero.skills[(string)skill["name"]] = hero.skills.Count == 0 ? 1 : 0;
            foreach (string s in d.SelectedSkills) hero.skills[s] = 1;
        }
        foreach (string[] kind in new[] { new[] { "basea", "base" }, new[] { "baseb", "base" }, new[] { "towersa", "tower" }, new[] { "towersb", "tower" }, new[] { "guardsa", "soldier" }, new[] { "guardsb", "soldier" } })
        {
            if (!map.Keys.Contains(kind[0]) || map[kind[0]] == null) continue;
            JsonData list = map[kind[0]];
            foreach (JsonData u in list.IsArray ? list.Cast<JsonData>() : new[] { list })
                NewUnit(room, (string)u["name"], (string)u["resourceid"], kind[1], kind[0].EndsWith("a") ? "CAMPA" : "CAMPB", u["position"]);
        }
        // The battle's screens read each hero's final pick (hero, skin, summoner skills) from the room info only,
        // so it goes to the players again, ahead of the loading reply.
        PBRoomInfo info = RoomInfo(room);
        info.LuaScripts.AddRange(LuaScripts());
        Send(room.players, 6, new PBRoomInfoResponse { Cmd = 6, RoomInfo = info });
        loading.Mapid = room.mapId;
        // The rooms part lists the players' heroes (with their skins); the map's units are listed here.
        foreach (var res in room.units.Values.Where(u => u.kind != "hero").GroupBy(u => u.resId))
            loading.HeroResIds.Add(new PBResCache { ResId = res.Key, Num = res.Count(), Skin = "" });
        loading.LuaScripts.AddRange(LuaScripts());
        AddUnits(room, loading);
    }

    /// <summary>Lists the room's units as they stand now in a loading reply, each kind under its own ADD_* list.</summary>
    void AddUnits(Room room, PBStartLoadingResponse loading)
    {
        foreach (Unit u in room.units.Values)
        {
            if (u.kind == "hero") loading.HeroObjs.Add(new PBHeroAddResponse { Cmd = 53, Name = u.name, Resourceid = u.resId, Camp = u.camp, Property = Property(u, true), OriginalProperty = Original(u) });
            else if (u.kind == "base") loading.BaseObjs.Add(new PBBaseAddResponse { Cmd = 54, Name = u.name, Resourceid = u.resId, Camp = u.camp, Property = Property(u, true), OriginalProperty = Original(u) });
            else if (u.kind == "tower") loading.TowerObjs.Add(new PBTowerAddResponse { Cmd = 57, Name = u.name, Resourceid = u.resId, Camp = u.camp, Property = Property(u, true), OriginalProperty = Original(u) });
            else loading.SoldierObjs.Add(new PBSoldierAddResponse { Cmd = 58, Name = u.name, Resourceid = u.resId, Camp = u.camp, Property = Property(u, true), OriginalProperty = Original(u) });
        }
    }

    Unit NewUnit(Room room, string name, string resId, string kind, string camp, JsonData position)
    {
        Unit u = new Unit { name = name, resId = resId, kind = kind, camp = camp };
        u.levels = Basic<UnitLevel>((string)Data(Path.Combine("config", resId + ".config"))["basic"]);
        u.x = u.homeX = float.Parse(position["x"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
        u.z = u.homeZ = float.Parse(position["z"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
        u.hp = u.stats.hp;
        u.mp = u.stats.mp;
        room.units[name] = u;
        return u;
    }

    /// <summary>The game runs from here: the room takes orders.</summary>
    partial void StartGame(Room room)
    {
        room.playing = true;
        room.started = DateTime.UtcNow;
    }

    /// <summary>Ends the room's game with that camp's win (a base fell, or the other side surrendered).</summary>
    public void EndGame(Room room, string winner)
    {
        if (room.finished) return;
        room.finished = true;
        room.playing = false;
        room.winner = winner;
        Send(room.players, 149, new PBEndWithWinnerResponse { Cmd = 149, Camp = winner });
        GameEnded(room);
    }

    /// <summary>The player's own unit of that name in a running game, or null.</summary>
    Unit Own(Player player, string name)
    {
        Room room = player.room;
        if (room == null || !room.playing || name == null || !room.units.TryGetValue(name, out Unit u) || u.player != player)
        {
            Console.WriteLine("GameServer: no unit '" + name + "' of " + player.id + " in a running game");
            return null;
        }
        return u;
    }

    static PBPoint3D Point(float x, float z) { return new PBPoint3D { X = x, Y = 0, Z = z }; }

    /// <summary>Takes the position the client reports for its unit when it lies on the path the server gave the unit
    /// (within a unit of a leg, or of where it stands), and drops the legs walked; the server does not time the walk.</summary>
    static void Reported(Unit u, PBPoint3D p)
    {
        if (p == null) return;
        List<float[]> points = new List<float[]> { new[] { u.x, u.z } };
        points.AddRange(u.path);
        for (int i = 0; i < points.Count; i++)
        {
            float[] a = points[i], b = points[Math.Min(i + 1, points.Count - 1)];
            float ex = b[0] - a[0], ez = b[1] - a[1], len = ex * ex + ez * ez;
            float t = len > 0 ? Math.Max(0, Math.Min(1, ((p.X - a[0]) * ex + (p.Z - a[1]) * ez) / len)) : 0;
            float qx = a[0] + ex * t - p.X, qz = a[1] + ez * t - p.Z;
            if (qx * qx + qz * qz > 1) continue;
            if (len > 0) { u.dx = ex / (float)Math.Sqrt(len); u.dz = ez / (float)Math.Sqrt(len); }
            u.x = p.X; u.z = p.Z;
            u.path.RemoveRange(0, Math.Min(i, u.path.Count));
            return;
        }
    }

    void Move(Player player, PBMessage msg)
    {
        PBMoveRequest req = Read<PBMoveRequest>(msg.Content);
        Unit u = Own(player, req.FName);
        if (u == null || u.dead || req.Targets.Count == 0) return;
        Reported(u, req.P);
        u.path.Clear();
        u.path.AddRange(req.Targets.Select(t => new[] { t.X, t.Z }));
        PBMoveResponse res = new PBMoveResponse { Cmd = 154, FName = u.name, P = Point(u.x, u.z), D = Point(u.dx, u.dz), Speed = u.mov };
        res.Targets.AddRange(req.Targets.Select(t => Point(t.X, t.Z)));
        Send(player.room.players, 154, res);
    }

    void Stop(Player player, PBMessage msg)
    {
        PBStopRequest req = Read<PBStopRequest>(msg.Content);
        Unit u = Own(player, req.FName);
        if (u == null || u.dead) return;
        Reported(u, req.P);
        u.path.Clear();
        if (req.D != null && (req.D.X != 0 || req.D.Z != 0)) { u.dx = req.D.X; u.dz = req.D.Z; }
        Send(player.room.players, 157, new PBStopResponse { Cmd = 157, FName = u.name, P = Point(u.x, u.z), D = Point(u.dx, u.dz) });
    }

    /// <summary>The skill's values at a level, from the hero's config or a summoner skill's config.</summary>
    SkillLevel SkillData(Unit u, string skillId, int level)
    {
        JsonData config = Data(Path.Combine("config", u.resId + ".config"));
        string basic = config["skills"].Cast<JsonData>().Where(s => (string)s["name"] == skillId).Select(s => (string)s["basic"]).FirstOrDefault();
        if (basic == null && File.Exists(Path.Combine(dataDir, "config", skillId + ".config")))
            basic = (string)Data(Path.Combine("config", skillId + ".config"))["skill"]["basic"];
        if (basic == null) return null;
        SkillLevel[] levels = Basic<SkillLevel>(basic);
        return level >= 1 && level <= levels.Length ? levels[level - 1] : null;
    }

    float Distance(Unit a, Unit b) { return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.z - b.z) * (a.z - b.z)); }

    /// <summary>A cast: refused (#162) without the skill, on cooldown, short of mana, dead, or with no target in
    /// range; otherwise the cast (#161), the cooldown (#163) and at once its effect: damage to the target, or
    /// to each enemy in range when none is named (#164 and the new values, #167), or the caster's heal (#169)
    /// or haste.</summary>
    void CastSkill(Player player, PBMessage msg)
    {
        PBCastSkillRequest req = Read<PBCastSkillRequest>(msg.Content);
        Unit u = Own(player, req.FName);
        if (u == null) return;
        Room room = player.room;
        Reported(u, req.P);
        int level = u.skills.TryGetValue(req.SkillId ?? "", out int l) ? l : 0;
        SkillLevel s = level > 0 ? SkillData(u, req.SkillId, level) : null;
        DateTime now = DateTime.UtcNow;
        int left = u.ready.TryGetValue(req.SkillId ?? "", out DateTime t) && t > now ? (int)(t - now).TotalMilliseconds : 0;
        List<Unit> targets = new List<Unit>();
        if (s != null && !string.IsNullOrEmpty(req.TName))
        {
            if (room.units.TryGetValue(req.TName, out Unit target) && !target.dead && target.camp != u.camp && Distance(u, target) <= s.range + target.stats.radius + 1) targets.Add(target);
        }
        else if (s != null && s.damage > 0)
            targets.AddRange(room.units.Values.Where(o => !o.dead && o.camp != u.camp && Distance(u, o) <= s.range + o.stats.radius));
        if (s == null || u.dead || left > 0 || u.mp < s.mp || s.damage > 0 && targets.Count == 0)
        {
            Send(player, 162, new PBCastSkillCancelResponse { Cmd = 162, Name = u.name, SkillId = req.SkillId, Cd = left });
            return;
        }
        if (s.movBreak == 1) u.path.Clear();
        u.mp -= s.mp;
        u.ready[req.SkillId] = now.AddMilliseconds(s.cd);
        Send(room.players, 161, new PBCastSkillPreResponse { Cmd = 161, FName = u.name, TName = req.TName ?? "", SkillId = req.SkillId, D = Point(u.dx, u.dz), Cd = s.cd, Aspeed = (int)s.period, TargetP = req.TargetP ?? Point(u.x, u.z) });
        Send(room.players, 163, new PBRefreshSkillResponse { Cmd = 163, Name = u.name, SkillId = req.SkillId, Cd = s.cd });
        PBPropertyBroadcastResponse values = new PBPropertyBroadcastResponse { Cmd = 167 };
        if (targets.Count > 0)
        {
            PBCastSkillEffectResponse effect = new PBCastSkillEffectResponse { Cmd = 164, FName = u.name };
            foreach (Unit target in targets)
            {
                float lost = Math.Min(target.hp, s.damage);
                target.hp -= lost;
                if (u.kind == "hero" && target.kind == "hero") target.hurtBy.Add(u);
                Hurt(u, target, lost);
                effect.Result.Add(new PBCastSkillEffectResponse.PBEffectData { SkillId = req.SkillId, TName = target.name, Lb = (int)lost, Ab = 0, Crit = 0, LbType = 0 });
                values.Properties.Add(new PBStringPBGameObjectPropertyEntry { Key = target.name, Value = new PBGameObjectProperty { Name = target.name, Hp = target.hp } });
            }
            Send(room.players, 164, effect);
        }
        if (s.heal > 0)
        {
            float added = Math.Min(u.stats.hp - u.hp, s.heal);
            u.hp += added;
            Healed(u, added);
            Send(room.players, 169, new PBAddBloodResponse { Cmd = 169, FName = u.name, Blood = (int)added });
        }
        if (s.mov > 0)
        {
            // The haste is the skill's buff (the first its config lists), on the caster while it lasts (#49), removed at its end (#51).
            u.haste = s.mov;
            string buff = (string)Data(Path.Combine("config", req.SkillId + ".config"))["buffs"][0]["name"], name = buff + "_" + u.name;
            Send(room.players, 49, new PBBuffAddResponse { Cmd = 49, Buffid = buff, Name = name, FName = u.name, TName = u.name, CountDown = (int)s.time, Position = Point(u.x, u.z) });
            After(s.time / 1000, () => { u.haste = 0; Send(room.players, 51, new PBDeleteBuffResponse { Cmd = 51, Name = name }); Send(room.players, 167, Values(u)); });
        }
        values.Properties.Add(new PBStringPBGameObjectPropertyEntry { Key = u.name, Value = new PBGameObjectProperty { Name = u.name, Mp = u.mp, Mov = u.mov } });
        Send(room.players, 167, values);
        foreach (Unit target in targets.Where(o => o.hp <= 0)) Die(room, target, u);
    }

    /// <summary>The assists of a hero's death: the heroes of the killer's side, but the killer, that hurt it since its last revive.</summary>
    static List<Unit> Assists(Unit dead, Unit killer)
    {
        return dead.hurtBy.Where(h => h != killer && h.camp == killer.camp).ToList();
    }

    /// <summary>A unit at zero: death (#166) with the killer, the assists, the killer's gold and experience, the killer's
    /// new values and level; a hero revives at its start point after its delay (#168), counted down in its values
    /// meanwhile, another unit is removed (#62); a base ends the game.</summary>
    void Die(Room room, Unit u, Unit killer)
    {
        u.dead = true;
        u.hp = 0;
        u.path.Clear();
        PBGameObjectDieResponse death = new PBGameObjectDieResponse { Cmd = 166, Name = u.name, Killer = killer.name };
        death.Assists.AddRange(Assists(u, killer).Select(h => h.name));
        death.GoldAdd.Add(new PBStringIntEntry { Key = killer.name, Value = (int)u.stats.deadGold });
        death.XpAdd.Add(new PBStringIntEntry { Key = killer.name, Value = (int)u.stats.deadXP });
        Send(room.players, 166, death);
        killer.gold += u.stats.deadGold;
        killer.xp += u.stats.deadXP;
        while (killer.level < killer.levels.Length && killer.xp >= killer.levels[killer.level].levelXp)
        {
            killer.level++;
            Send(room.players, 150, new PBLevelUpResponse { Cmd = 150, FName = killer.name, Level = killer.level });
        }
        PBPropertyBroadcastResponse values = Values(killer);
        values.OriginalProperties.Add(new PBStringPBGameObjectPropertyEntry { Key = killer.name, Value = Original(killer) });
        Send(room.players, 167, values);
        Died(room, u, killer);
        if (u.kind == "hero")
        {
            Countdown(room, u, u.stats.revive);
            After(u.stats.revive / 1000, () =>
            {
                if (room.finished) return;
                u.dead = false;
                u.hurtBy.Clear();
                u.hp = u.stats.hp;
                u.mp = u.stats.mp;
                u.x = u.homeX; u.z = u.homeZ;
                Send(room.players, 168, new PBObjectReviveResponse { Cmd = 168, Name = u.name, P = Point(u.x, u.z), D = Point(u.dx, u.dz), Property = Property(u, false), OriginalProperty = Original(u) });
                Countdown(room, u, 0);
            });
            return;
        }
        After(1, () =>
        {
            room.units.Remove(u.name);
            Send(room.players, 62, new PBDeleteGameObjectResponse { Cmd = 62, Name = u.name });
        });
        if (u.kind == "base") EndGame(room, killer.camp);
    }

    /// <summary>A dead hero's time left to its revive (ms) in its values (#167), renewed each second while the game runs; the revive sends 0.</summary>
    void Countdown(Room room, Unit u, float left)
    {
        if (room.finished) return;
        PBPropertyBroadcastResponse values = Values(u);
        values.Properties[0].Value.ReviveCountdown = left;
        Send(room.players, 167, values);
        if (left > 1000) After(1, () => Countdown(room, u, left - 1000));
    }

    /// <summary>A skill point spent: the hero's level less the levels of its skills (all but the attack) must leave
    /// one, and the skill's next level must be open at the hero's level; then #159 to the room.</summary>
    void SkillLevelUp(Player player, PBMessage msg)
    {
        PBSkillLevelUpRequest req = Read<PBSkillLevelUpRequest>(msg.Content);
        Unit u = Own(player, req.FName);
        if (u == null) return;
        List<string> skills = Data(Path.Combine("config", u.resId + ".config"))["skills"].Cast<JsonData>().Select(s => (string)s["name"]).Skip(1).ToList();
        int points = u.level - skills.Sum(s => u.skills[s]);
        SkillLevel next = skills.Contains(req.Skillid ?? "") ? SkillData(u, req.Skillid, u.skills[req.Skillid] + 1) : null;
        if (points <= 0 || next == null || next.hLevel > u.level)
        {
            Console.WriteLine("GameServer: " + u.name + " cannot level up " + req.Skillid);
            return;
        }
        u.skills[req.Skillid]++;
        Send(player.room.players, 159, new PBSkillLevelUpResponse { Cmd = 159, FName = u.name, Skillid = req.Skillid, Level = u.skills[req.Skillid] });
    }

    /// <summary>The unit's values as the client holds them; the full set (with position and skills) for a spawn.</summary>
    static PBGameObjectProperty Property(Unit u, bool spawn)
    {
        PBGameObjectProperty p = new PBGameObjectProperty
        {
            Name = u.name, Camp = u.camp, Level = u.level, Hp = u.hp, Mp = u.mp, Mov = u.mov, Aspeed = u.stats.aspeed,
            Radius = u.stats.radius, Vision = u.stats.vision, Gold = u.gold, Xp = u.xp, Dead = u.dead ? 1 : 0,
            Position = Point(u.x, u.z), PositionChanged = 1, Direction = Point(u.dx, u.dz), DirectionChanged = 1,
        };
        if (spawn)
        {
            p.SkillLevel.AddRange(u.skills.Select(s => new PBGameObjectProperty.PBSkillLevel { SkillId = s.Key, Level = s.Value, Cd = 0, Fullcd = 0 }));
            p.SkillLevelChanged = 1;
        }
        return p;
    }

    /// <summary>The unit's full values (the top of its bars) at its level.</summary>
    static PBGameObjectProperty Original(Unit u)
    {
        return new PBGameObjectProperty { Name = u.name, Camp = u.camp, Level = u.level, Hp = u.stats.hp, Mp = u.stats.mp, Mov = u.stats.mov, Aspeed = u.stats.aspeed, Radius = u.stats.radius, Vision = u.stats.vision };
    }

    static PBPropertyBroadcastResponse Values(Unit u)
    {
        PBPropertyBroadcastResponse values = new PBPropertyBroadcastResponse { Cmd = 167 };
        values.Properties.Add(new PBStringPBGameObjectPropertyEntry { Key = u.name, Value = new PBGameObjectProperty { Name = u.name, Level = u.level, Hp = u.hp, Mp = u.mp, Mov = u.mov, Gold = u.gold, Xp = u.xp } });
        return values;
    }
}
