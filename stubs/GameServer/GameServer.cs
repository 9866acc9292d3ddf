// A stand-in for the game's servers (HTTP login server, HTTP asset server, TCP gateway), not the real
// ones. It listens on 127.0.0.1 only and answers each request from the request and its small state
// (accounts with password, token, nickname and friends, kept in the --accounts file; players online).
// Usage: GameServer --http P --assets P --gateway P [--accounts FILE] [--data DIR]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LitJson;
using Protobuf;

public class Account
{
    public string id;
    public string password;
    public string nickname;
    public string icon;
    public string token;
    public List<string> friends = new List<string>();
}

public class GameServer
{
    public int httpPort, assetPort, gatewayPort, heartbeatStep = 30000;
    public string accountsFile, dataDir;
    public List<Account> accounts;
    readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
    readonly List<HttpListener> https = new List<HttpListener>();
    TcpListener gateway;
    readonly List<TcpClient> clients = new List<TcpClient>();
    static readonly HeoresProtoBufSerializer pb = new HeoresProtoBufSerializer();

    class Player { public Account account; public TcpClient client; }

    public static void Main(string[] args)
    {
        GameServer server = new GameServer();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            string v = args[i + 1];
            switch (args[i])
            {
                case "--http": server.httpPort = int.Parse(v); break;
                case "--assets": server.assetPort = int.Parse(v); break;
                case "--gateway": server.gatewayPort = int.Parse(v); break;
                case "--accounts": server.accountsFile = v; break;
                case "--data": server.dataDir = v; break;
            }
        }
        server.Start();
        Console.WriteLine("GameServer: login http://127.0.0.1:{0}/ assets http://127.0.0.1:{1}/ gateway 127.0.0.1:{2}", server.httpPort, server.assetPort, server.gatewayPort);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        if (dataDir == null)
        {
            string dir = Path.GetFullPath(AppContext.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir, "Game.sln"))) dir = Path.GetDirectoryName(dir);
            for (dir = dir ?? Directory.GetCurrentDirectory(); dir != null && !File.Exists(Path.Combine(dir, "Game.sln")); dir = Path.GetDirectoryName(dir)) { }
            dataDir = Path.Combine(dir ?? ".", "001_GameEngine", "Data");
        }
        if (accounts == null)
            accounts = accountsFile != null && File.Exists(accountsFile)
                ? JsonMapper.ToObject<List<Account>>(File.ReadAllText(accountsFile))
                : new List<Account> { new Account { id = "test", password = "test" } };
        Serve(httpPort, HandleLogin);
        Serve(assetPort, HandleAsset);
        gateway = new TcpListener(IPAddress.Loopback, gatewayPort);
        gateway.Start();
        Run(() => { while (true) { TcpClient c = gateway.AcceptTcpClient(); lock (this) clients.Add(c); Run(() => Session(c)); } });
    }

    public void Stop()
    {
        foreach (HttpListener l in https) l.Close();
        gateway.Stop();
        lock (this) { foreach (TcpClient c in clients) c.Close(); clients.Clear(); players.Clear(); }
    }

    static void Run(Action a)
    {
        new Thread(() => { try { a(); } catch (Exception) { } }) { IsBackground = true }.Start();
    }

    void Serve(int port, Func<HttpListenerRequest, byte[]> handler)
    {
        HttpListener l = new HttpListener();
        l.Prefixes.Add("http://127.0.0.1:" + port + "/");
        l.Start();
        https.Add(l);
        Run(() =>
        {
            while (true)
            {
                HttpListenerContext ctx = l.GetContext();
                byte[] body = null;
                try { body = handler(ctx.Request); } catch (Exception e) { Console.WriteLine("GameServer: " + e.Message); }
                ctx.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        });
    }

    static byte[] Bytes(object o)
    {
        MemoryStream ms = new MemoryStream();
        pb.Serialize(ms, o);
        return ms.ToArray();
    }

    static T Read<T>(byte[] b) where T : class
    {
        return b == null ? null : (T)pb.Deserialize(new MemoryStream(b), null, typeof(T));
    }

    static byte[] Wrap(int cmd, object inner)
    {
        return Bytes(new PBMessage { Cmd = cmd, Content = Bytes(inner) });
    }

    Account Find(string id)
    {
        return accounts.FirstOrDefault(a => a.id == id);
    }

    void Save()
    {
        if (accountsFile != null) File.WriteAllText(accountsFile, JsonMapper.ToJson(accounts));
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
            foreach (string folder in new[] { "config", "basic", "bundle" })
                if (Directory.Exists(Path.Combine(dataDir, folder)))
                    foreach (string f in Directory.GetFiles(Path.Combine(dataDir, folder)).Where(f => ids.Any(Path.GetFileName(f).StartsWith)).OrderBy(f => f))
                        using (Stream z = zip.CreateEntry(folder + "/" + Path.GetFileName(f)).Open())
                            z.Write(File.ReadAllBytes(f));
        return ms.ToArray();
    }

    void Session(TcpClient client)
    {
        Stream stream = client.GetStream();
        Player player = null;
        try
        {
            byte[] frame;
            while ((frame = ReadFrame(stream)) != null)
            {
                PBMessage msg = Read<PBMessage>(frame);
                byte[] reply;
                lock (this) reply = Handle(msg, ref player, client);
                if (reply != null) lock (client) WriteFrame(stream, reply);
            }
        }
        catch (Exception) { }
        lock (this)
        {
            clients.Remove(client);
            if (player != null && players.TryGetValue(player.account.id, out Player p) && p == player) players.Remove(player.account.id);
        }
        client.Close();
    }

    byte[] Handle(PBMessage msg, ref Player player, TcpClient client)
    {
        if (msg.Cmd == 87)
        {
            PBLoginRequest login = Read<PBLoginRequest>(msg.Content);
            Account a = Find(login.Name);
            if (a == null || a.token == null || a.token != login.Tocken)
                return Wrap(96, new PBUnvalidTockenResponse { Cmd = 96 });
            player = players[a.id] = new Player { account = a, client = client };
            PBLobbyLoginResponse res = new PBLobbyLoginResponse
            {
                Cmd = 95,
                UserStatus = string.IsNullOrEmpty(a.nickname) ? 2 : 1,
                PlayerInfo = Info(a),
                Phase = "",
                HeartbeatStep = heartbeatStep,
                ViewFileUrl = "http://127.0.0.1:" + assetPort + "/view/",
                ViewFileListUrl = "http://127.0.0.1:" + assetPort + "/view/list.jsp",
                PrizeDay = 0,
            };
            return Wrap(95, res);
        }
        if (player == null) return null;
        switch (msg.Cmd)
        {
            case 195:
                PBFriendListResponse friends = new PBFriendListResponse { Cmd = 196 };
                foreach (Account f in player.account.friends.Select(Find).Where(f => f != null))
                    friends.Friends.Add(new PBUserGameData { Uid = f.id, Name = f.id, NickName = f.nickname, Icon = f.icon, Level = 1 });
                return Wrap(196, friends);
            case 101:
                PBRegisterNickNameRequest nick = Read<PBRegisterNickNameRequest>(msg.Content);
                Account me = player.account;
                bool taken = string.IsNullOrEmpty(nick.NickName) || accounts.Any(a => a != me && a.nickname == nick.NickName);
                if (!taken) { me.nickname = nick.NickName; me.icon = nick.Icon; Save(); }
                return Wrap(102, new PBRegisterNickNameResponse { Cmd = 102, Status = taken ? 1 : 0, NickName = nick.NickName, Icon = nick.Icon });
            case 151:
                PBPingRequest ping = Read<PBPingRequest>(msg.Content);
                return Wrap(152, new PBPingResponse { Cmd = 152, Time = ping.Time, Id = ping.Id });
        }
        Console.WriteLine("GameServer: no answer for cmd " + msg.Cmd);
        return null;
    }

    static PBPlayerInfo Info(Account a)
    {
        return new PBPlayerInfo { Name = a.id, NickName = a.nickname, Icon = a.icon, Level = 1, Exp = 0, NextLevelExp = 100, Gold = 0 };
    }

    public static byte[] ReadFrame(Stream s)
    {
        byte[] head = new byte[4];
        if (!Fill(s, head)) return null;
        byte[] data = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
        if (!Fill(s, data)) throw new EndOfStreamException();
        return data;
    }

    static bool Fill(Stream s, byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = s.Read(b, n, b.Length - n)) <= 0) return false;
        return true;
    }

    public static void WriteFrame(Stream s, byte[] data)
    {
        byte[] frame = new byte[data.Length + 4];
        frame[0] = (byte)(data.Length >> 24); frame[1] = (byte)(data.Length >> 16); frame[2] = (byte)(data.Length >> 8); frame[3] = (byte)data.Length;
        data.CopyTo(frame, 4);
        s.Write(frame, 0, frame.Length);
    }
}
