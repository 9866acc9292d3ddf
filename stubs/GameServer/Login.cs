// Stand-in game server, login part: the HTTP login server (activation always refused, pre-login, lobby
// list), the HTTP asset server (resource list and zips built from the shipped data folder, and /view/
// from the replay folder), and the gateway's login, nickname and ping.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using LitJson;
using Protobuf;

public partial class GameServer
{
    /// <summary>The body of the replay list (`/view/list.jsp`); the replay part builds it from the replay folder.</summary>
    Func<string> replayList = () => "{\"video\":[]}";

    partial void InitLogin()
    {
        On(101, RegisterNickname);
        On(151, (p, m) => { PBPingRequest ping = Read<PBPingRequest>(m.Content); Send(p, 152, new PBPingResponse { Cmd = 152, Time = ping.Time, Id = ping.Id }); });
    }

    // Login server: POST body "req=<url-escaped UTF-8 string of PBMessage bytes>", reply the raw PBMessage.
    byte[] HandleLogin(HttpListenerRequest request)
    {
        string form = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
        string req = form.Split('&').Where(p => p.StartsWith("req=")).Select(p => p.Substring(4)).FirstOrDefault();
        if (req == null) return null;
        PBMessage msg = Read<PBMessage>(Encoding.UTF8.GetBytes(WebUtility.UrlDecode(req)));
        lock (this)
        {
            switch (msg.Cmd)
            {
                case 81:
                    PBTestActivationCodeRequest code = Read<PBTestActivationCodeRequest>(msg.Content);
                    Console.WriteLine("GameServer: activation code '" + code.Code + "' refused");
                    return Wrap(82, new PBTestActivationCodeResponse { Cmd = 82, Status = 1 });
                case 71:
                    PBPreLoginRequest pre = Read<PBPreLoginRequest>(msg.Content);
                    Account account = Find(pre.Name);
                    PBPreLoginResponse res = new PBPreLoginResponse { Cmd = 72 };
                    if (account == null) { res.Result = 1; res.Message = "err_email"; }
                    else if (account.password != pre.Password) { res.Result = 2; res.Message = "err_password"; }
                    else { res.Token = account.token = Guid.NewGuid().ToString("N"); Save(); }
                    return Wrap(72, res);
                case 77:
                    PBLobbyListResponse list = new PBLobbyListResponse { Cmd = 78 };
                    list.Servers.Add(new PBServerInfo { Name = "127.0.0.1:" + gatewayPort, Host = "127.0.0.1", Port = gatewayPort });
                    return Wrap(78, list);
            }
        }
        return null;
    }

    // Asset server: the resource list and the downloads, built by walking the shipped data folder.
    byte[] HandleAsset(HttpListenerRequest request)
    {
        const string root = "/heros_res/export/";
        string path = request.Url.AbsolutePath;
        if (path.StartsWith("/view/"))
        {
            string file = Path.GetFileName(path);
            if (file.Length > 0 && File.Exists(Path.Combine(viewDir, file))) return File.ReadAllBytes(Path.Combine(viewDir, file));
            if (file == "list.jsp") lock (this) return Encoding.UTF8.GetBytes(replayList());
            return null;
        }
        if (!path.StartsWith(root)) return null;
        string name = path.Substring(root.Length);
        Dictionary<string, JsonData> configs = Directory.GetFiles(Path.Combine(dataDir, "config"), "*.config")
            .ToDictionary(f => Path.GetFileNameWithoutExtension(f), f => JsonMapper.ToObject(File.ReadAllText(f)));
        HashSet<string> subs = new HashSet<string>(configs.Values.Where(c => c.Keys.Contains("keyList")).SelectMany(c => c["keyList"].Cast<JsonData>().Select(k => (string)k)));
        List<string> entries = configs.Keys.Where(n => configs[n].Keys.Contains("resVersion") && !subs.Contains(n)
            && !configs.Keys.Any(o => n.StartsWith(o + "_"))).OrderBy(n => n.StartsWith("i18n_")).ThenBy(n => n).ToList();
        if (name == "list")
        {
            string language = request.QueryString["language"];
            JsonData list = new JsonData();
            list.SetJsonType(JsonType.Array);
            foreach (string n in entries)
            {
                JsonData c = configs[n];
                string type = n.StartsWith("i18n_") ? "i18n" : n == "equipment" ? "equipment" : n == "userskill" ? "summoner-skill"
                    : c.Keys.Contains("mapJson") ? "map" : c.Keys.Contains("prefabs") ? "hero" : n;
                if (type == "i18n" && language != null && n != "i18n_" + language) continue;
                JsonData e = new JsonData();
                e["fileName"] = n;
                e["resVersion"] = Convert.ToDouble(c["resVersion"].ToString(), System.Globalization.CultureInfo.InvariantCulture);
                e["resType"] = type;
                list.Add(e);
            }
            JsonData info = new JsonData();
            info["filelist"] = list;
            return Encoding.UTF8.GetBytes(info.ToJson());
        }
        if (name.StartsWith("i18n_") && name.EndsWith(".basic"))
            return File.ReadAllBytes(Path.Combine(dataDir, "config", Path.GetFileNameWithoutExtension(name) + ".config"));
        string x = entries.Where(n => name == n + ".zip" || name.StartsWith(n + "_") && name.EndsWith(".zip")).OrderByDescending(n => n.Length).FirstOrDefault();
        if (x == null) return null;
        List<string> ids = new List<string> { x };
        if (configs[x].Keys.Contains("keyList")) ids.AddRange(configs[x]["keyList"].Cast<JsonData>().Select(k => (string)k));
        MemoryStream ms = new MemoryStream();
        using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            foreach (string folder in new[] { "config", "basic", "bundle", "image" })
                if (Directory.Exists(Path.Combine(dataDir, folder)))
                    foreach (string f in Directory.GetFiles(Path.Combine(dataDir, folder)).Where(f => ids.Any(Path.GetFileName(f).StartsWith)).OrderBy(f => f))
                        using (Stream z = zip.CreateEntry(folder + "/" + Path.GetFileName(f)).Open())
                            z.Write(File.ReadAllBytes(f));
        return ms.ToArray();
    }

    void Login(Player player, PBMessage msg)
    {
        PBLoginRequest login = Read<PBLoginRequest>(msg.Content);
        Account a = Find(login.Name);
        if (a == null || a.token == null || a.token != login.Tocken)
        {
            Send(player, 96, new PBUnvalidTockenResponse { Cmd = 96 });
            return;
        }
        player.account = a;
        players[a.id] = player;
        PBLobbyLoginResponse res = new PBLobbyLoginResponse
        {
            Cmd = 95,
            UserStatus = string.IsNullOrEmpty(a.nickname) ? 2 : 1,
            PlayerInfo = Info(a),
            Phase = "",
            HeartbeatStep = heartbeatStep,
            ViewFileUrl = "http://127.0.0.1:" + assetPort + "/view/",
            ViewFileListUrl = "http://127.0.0.1:" + assetPort + "/view/list.jsp",
            PrizeDay = PrizeDay(a),
        };
        Send(player, 95, res);
        loggedIn?.Invoke(player);
    }

    void RegisterNickname(Player player, PBMessage msg)
    {
        PBRegisterNickNameRequest nick = Read<PBRegisterNickNameRequest>(msg.Content);
        Account me = player.account;
        bool taken = string.IsNullOrEmpty(nick.NickName) || accounts.Any(a => a != me && a.nickname == nick.NickName);
        if (!taken) { me.nickname = nick.NickName; me.icon = nick.Icon; Save(); }
        Send(player, 102, new PBRegisterNickNameResponse { Cmd = 102, Status = taken ? 1 : 0, NickName = nick.NickName, Icon = nick.Icon });
    }

    static PBPlayerInfo Info(Account a)
    {
        PBPlayerInfo info = new PBPlayerInfo { Name = a.id, NickName = a.nickname, Icon = a.icon, Level = 1, Exp = 0, NextLevelExp = 100, Gold = a.gold, Coupon = a.coupon };
        info.BoughtHeros.AddRange(a.heroes);
        info.BoughtSkins.AddRange(a.skins);
        return info;
    }
}
