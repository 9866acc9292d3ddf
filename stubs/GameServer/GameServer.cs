// A stand-in for the game's servers (HTTP login server, HTTP asset server, TCP gateway), not the real
// ones. It listens on 127.0.0.1 only and answers each request from the request and its small state
// (accounts kept in the --accounts file; players online; rooms and games). One partial file per area:
// this one holds the plumbing (HTTP, framing, each player's outgoing queue, timers), Login.cs the login
// and asset servers, and each area's file registers its commands in its Init* method.
// Usage: GameServer --http P --assets P --gateway P [--accounts FILE] [--data DIR] [--views DIR]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LitJson;
using Protobuf;

public partial class Account
{
    public string id;
    public string password;
    public string nickname;
    public string icon;
    public string token;
}

public partial class GameServer
{
    public int httpPort, assetPort, gatewayPort, heartbeatStep = 30000;
    public string accountsFile, dataDir, viewDir;
    /// <summary>The repository's folder (the one holding Game.sln above this program), or the current one.</summary>
    string root;
    public List<Account> accounts;
    readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
    readonly Dictionary<int, Action<Player, PBMessage>> handlers = new Dictionary<int, Action<Player, PBMessage>>();
    readonly List<HttpListener> https = new List<HttpListener>();
    readonly List<Timer> timers = new List<Timer>();
    TcpListener gateway;
    readonly List<Player> sessions = new List<Player>();
    volatile bool stopped;
    static readonly HeoresProtoBufSerializer pb = new HeoresProtoBufSerializer();

    /// <summary>A connection to the gateway; account is set once it has logged in.</summary>
    public partial class Player
    {
        public Account account;
        public TcpClient client;
        internal readonly BlockingCollection<byte[]> outgoing = new BlockingCollection<byte[]>();
        public string id { get { return account == null ? null : account.id; } }
        /// <summary>The room the player is in (null in the lobby), and the player's entry in it (hero, camp, summoner skills, skin).</summary>
        public Room room;
        public PBUserGameData data;
    }

    /// <summary>A room: the rooms part fills it (team room, matching, pick phase, loading); the battle part plays its game.</summary>
    public partial class Room
    {
        public string id;
        public string mapId = "Map01";
        public readonly List<Player> players = new List<Player>();
    }

    /// <summary>The battle part adds the units of the room's game (hero_objs and the other ADD_* lists) to the start-loading reply (#27).</summary>
    partial void FillLoading(Room room, PBStartLoadingResponse loading);

    /// <summary>The battle part starts the room's game once #26 has gone to every player.</summary>
    partial void StartGame(Room room);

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
                case "--views": server.viewDir = v; break;
            }
        }
        server.Start();
        Console.WriteLine("GameServer: login http://127.0.0.1:{0}/ assets http://127.0.0.1:{1}/ gateway 127.0.0.1:{2}", server.httpPort, server.assetPort, server.gatewayPort);
        Thread.Sleep(Timeout.Infinite);
    }

    partial void InitLogin();
    partial void InitLobby();
    partial void InitRooms();
    partial void InitBattle();
    partial void InitReplay();
    partial void InitShop();
    partial void InitPanels();

    public void Start()
    {
        root = Path.GetFullPath(AppContext.BaseDirectory);
        while (root != null && !File.Exists(Path.Combine(root, "Game.sln"))) root = Path.GetDirectoryName(root);
        root = root ?? ".";
        if (dataDir == null) dataDir = Path.Combine(root, "GameEngine", "Data");
        if (viewDir == null) viewDir = Path.Combine(root, "run", "views");
        Directory.CreateDirectory(viewDir);
        if (accounts == null)
            accounts = accountsFile != null && File.Exists(accountsFile)
                ? JsonMapper.ToObject<List<Account>>(File.ReadAllText(accountsFile))
                : new List<Account> { new Account { id = "test", password = "test" } };
        InitLogin(); InitLobby(); InitRooms(); InitBattle(); InitReplay(); InitShop(); InitPanels();
        Serve(httpPort, HandleLogin);
        Serve(assetPort, HandleAsset);
        gateway = new TcpListener(IPAddress.Loopback, gatewayPort);
        gateway.Start();
        Run(() => { while (true) { TcpClient c = gateway.AcceptTcpClient(); Player p = new Player { client = c }; lock (this) sessions.Add(p); Run(() => Session(p)); } });
    }

    public void Stop()
    {
        stopped = true;
        foreach (HttpListener l in https) l.Close();
        gateway.Stop();
        lock (this)
        {
            foreach (Timer t in timers) t.Dispose();
            timers.Clear();
            foreach (Player p in sessions) { p.client.Close(); p.outgoing.CompleteAdding(); }
            sessions.Clear(); players.Clear();
        }
    }

    static void Run(Action a)
    {
        new Thread(() => { try { a(); } catch (Exception) { } }) { IsBackground = true }.Start();
    }

    /// <summary>Registers the handler of a command sent by a logged-in player; it runs under the server's lock.</summary>
    void On(int cmd, Action<Player, PBMessage> handler)
    {
        handlers[cmd] = handler;
    }

    /// <summary>Runs a check before the handler another part registered for that command; it goes on when the check returns false.</summary>
    void Before(int cmd, Func<Player, PBMessage, bool> check)
    {
        handlers.TryGetValue(cmd, out Action<Player, PBMessage> rest);
        On(cmd, (p, m) => { if (!check(p, m) && rest != null) rest(p, m); });
    }

    /// <summary>Runs an action under the server's lock after that many seconds (match found, countdowns, revives).</summary>
    public void After(double seconds, Action action)
    {
        Timer t = null;
        t = new Timer(_ =>
        {
            lock (this)
            {
                timers.Remove(t);
                t.Dispose();
                if (stopped) return;
                try { action(); } catch (Exception e) { Console.WriteLine("GameServer: " + e); }
            }
        });
        lock (this) timers.Add(t);
        t.Change(TimeSpan.FromSeconds(seconds), Timeout.InfiniteTimeSpan);
    }

    /// <summary>Queues a message for a player; it leaves in order, on that player's connection.</summary>
    public void Send(Player to, int cmd, object inner)
    {
        if (to == null || to.outgoing.IsAddingCompleted) return;
        byte[] msg = Wrap(cmd, inner);
        Sent(to, cmd, msg);
        Pass(to, msg);
    }

    /// <summary>Queues bytes already wrapped (a spectator's copy of another player's message), without recording them again.</summary>
    static void Pass(Player to, byte[] message)
    {
        try { if (!to.outgoing.IsAddingCompleted) to.outgoing.Add(message); } catch (InvalidOperationException) { }
    }

    /// <summary>Sends the same message to each of these players.</summary>
    public void Send(IEnumerable<Player> to, int cmd, object inner)
    {
        foreach (Player p in to.ToList()) Send(p, cmd, inner);
    }

    /// <summary>Called for each message queued for a player (the replay part records games through it).</summary>
    partial void Sent(Player to, int cmd, byte[] message);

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

    public static byte[] Bytes(object o)
    {
        MemoryStream ms = new MemoryStream();
        pb.Serialize(ms, o);
        return ms.ToArray();
    }

    public static T Read<T>(byte[] b) where T : class
    {
        return b == null ? null : (T)pb.Deserialize(new MemoryStream(b), null, typeof(T));
    }

    public static byte[] Wrap(int cmd, object inner)
    {
        return Bytes(new PBMessage { Cmd = cmd, Content = Bytes(inner) });
    }

    Account Find(string id)
    {
        return accounts.FirstOrDefault(a => a.id == id);
    }

    /// <summary>The online player of an account, or null.</summary>
    Player Online(string id)
    {
        return id != null && players.TryGetValue(id, out Player p) ? p : null;
    }

    void Save()
    {
        if (accountsFile != null) File.WriteAllText(accountsFile, JsonMapper.ToJson(accounts));
    }

    void Session(Player player)
    {
        Stream stream = player.client.GetStream();
        Run(() => { foreach (byte[] m in player.outgoing.GetConsumingEnumerable()) WriteFrame(stream, m); });
        try
        {
            byte[] frame;
            while ((frame = ReadFrame(stream)) != null)
            {
                PBMessage msg = Read<PBMessage>(frame);
                lock (this)
                {
                    if (stopped) break;
                    if (msg.Cmd == 87) Login(player, msg);
                    else if (player.account == null) continue;
                    else if (handlers.TryGetValue(msg.Cmd, out Action<Player, PBMessage> h))
                    {
                        try { h(player, msg); } catch (Exception e) { Console.WriteLine("GameServer: cmd " + msg.Cmd + ": " + e); }
                    }
                    else Console.WriteLine("GameServer: no answer for cmd " + msg.Cmd);
                }
            }
        }
        catch (Exception) { }
        lock (this)
        {
            sessions.Remove(player);
            if (player.account != null && Online(player.id) == player) { players.Remove(player.id); left?.Invoke(player); }
        }
        player.outgoing.CompleteAdding();
        player.client.Close();
    }

    /// <summary>Raised under the lock after a player logged in (pushes that follow a login), and when a logged-in player's connection ends (rooms and games drop the player).</summary>
    event Action<Player> loggedIn, left;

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
