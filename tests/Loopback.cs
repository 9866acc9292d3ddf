using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Protobuf;
using Quatator.Heroes.Network;
using UnityEngine;
using Xunit;

// Shared by the tests that run the engine loop against servers on loopback.
static class Loopback
{
    public static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    // Runs frames, sleeping between them so the socket threads can answer, until done or out of frames.
    public static bool Pump(Func<bool> done, int frames, int sleepMs)
    {
        for (int i = 0; i < frames && !done(); i++) { EngineLoop.Step(); Thread.Sleep(sleepMs); }
        return done();
    }
}

// The program as a user runs it: a fresh start against a stand-in server, typed commands, the screen's text.
class Client : IDisposable
{
    public const string V = "UIRoot/Views/", Modules = "UIRoot/Modules/", SelectIPOk = Modules + "Module/SelectIP/okButton", Prompt = Modules + "Dialog/PromptDialog/";
    public GameServer server;
    public string dir;

    // A fresh process's state (empty data folder, with user.bin when user is given) and a new server knowing these accounts.
    public Client(string user, string password, params Account[] accounts)
    {
        EngineLoop.Reset();
        ForgetLogin();
        dir = Directory.CreateTempSubdirectory().FullName;
        Application.SetPersistentDataPath(dir);
        if (user != null)
            File.WriteAllText(Path.Combine(dir, "user.bin"), "[{\"id\":\"" + user + "\",\"password\":\"" + password + "\",\"type\":0,\"serverIdList\":[],\"ServerSign\":\"127.0.0.1\"}]");
        server = new GameServer { httpPort = Loopback.FreePort(), assetPort = Loopback.FreePort(), gatewayPort = Loopback.FreePort(),
            viewDir = Path.Combine(dir, "server-views"), accounts = accounts.ToList() };
        server.Start();
    }

    public static bool Pump(Func<bool> done, int frames = 3000)
    {
        return Loopback.Pump(done, frames, 2);
    }

    public static string Text(string path)
    {
        GameObject go = EngineLoop.Find(path);
        return go == null ? null : go.GetComponent<UILabel>().text;
    }

    public static void Do(string command)
    {
        Assert.DoesNotContain("error", EngineLoop.Execute(command) ?? "");
    }

    // The typed `key` command, and the frames until it lets the key go.
    public static void Key(KeyCode key, float seconds)
    {
        Do("key " + key + " " + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture));
        Assert.True(Pump(() => !Input.GetKey(key)));
    }

    // A tap on the screen where a world point shows.
    public static void TapAt(Vector3 world)
    {
        Vector3 v = Camera.main.WorldToViewportPoint(world);
        Do("tap " + (v.x * Screen.width).ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + (v.y * Screen.height).ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    // Starts the program and passes SelectIP.
    public void Launch()
    {
        SetIP.loginServer = "127.0.0.1:" + server.httpPort;
        SetIP.assetServer = "127.0.0.1:" + server.assetPort;
        Program.CreateScene();
        Assert.True(Pump(() => EngineLoop.Find(SelectIPOk) != null));
        Do("click " + SelectIPOk);
    }

    // From the start through the data stages and pre-login up to the play button, then the server list and the gateway login.
    public void ToGateway(string user)
    {
        Launch();
        Assert.True(Pump(() => Text(V + "FirstView/totalStatusLabel") == user));
        Assert.True(Pump(() => { EngineLoop.Execute("click " + V + "FirstView/playButtonTrans/playButton"); return EngineLoop.Find(V + "ServerSelectionView") != null; }));
        Assert.True(Pump(() => Constant.Phase_Current == "SERVER_SELECTION"));
        Assert.Equal("127.0.0.1:" + server.gatewayPort, Text(V + "ServerSelectionView/flowControl/ServerFlowItem(Clone)/nameLabel"));
        Do("click " + V + "ServerSelectionView/startButton");
    }

    // A known account (with a nickname) from the start into the lobby.
    public void ToLobby(string user)
    {
        ToGateway(user);
        Assert.True(Pump(() => EngineLoop.Find(V + "LobbyView/playerNameLbl") != null && Constant.Phase_Current == "LOBBY"));
    }

    // The statics as a fresh process has them, also for the tests that log in without this helper: no login kept by
    // the login model, no listeners of an earlier client's components (LobbyManager removes none of its own), and no
    // window of an earlier client taken for open by its proxy (which would then neither open nor close it).
    static void ForgetLogin()
    {
        foreach (FieldInfo f in typeof(LoginModel).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)) f.SetValue(LoginModel.Instance, null);
        foreach (Type t in typeof(LoginModel).Assembly.GetTypes().Where(t => t.Name.StartsWith("Proxy")))
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(int) && f.Name.TrimStart('_').ToLower() == "windowid"))
                f.SetValue(null, 0);
        foreach (Type t in new[] { typeof(LobbyResponseHandler), typeof(RoomResponseHandler), typeof(NativeResponseHandler), typeof(PushMessageSystemHandler) })
        {
            System.Collections.IDictionary d = (System.Collections.IDictionary)t.GetField("listeners", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            foreach (object k in d.Keys.Cast<object>().ToList()) d[k] = null;
        }
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        ForgetLogin();
        server.Stop();
    }
}

// A second player of the stand-in server, driven over the protocol (the engine runs one client a process).
class ProtoClient : IDisposable
{
    readonly TcpClient tcp;
    readonly NetworkStream stream;
    readonly List<PBMessage> received = new List<PBMessage>();

    // Connects to the gateway and logs in as that account (its token is set as pre-login would).
    public ProtoClient(GameServer server, string id)
    {
        Account a = server.accounts.First(x => x.id == id);
        lock (server) a.token = a.token ?? Guid.NewGuid().ToString("N");
        tcp = new TcpClient("127.0.0.1", server.gatewayPort);
        stream = tcp.GetStream();
        new Thread(() =>
        {
            try { byte[] f; while ((f = GameServer.ReadFrame(stream)) != null) lock (received) received.Add(GameServer.Read<PBMessage>(f)); }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        Send(87, new PBLoginRequest { Cmd = 87, Name = id, Tocken = a.token });
        Assert.NotNull(Wait<PBLobbyLoginResponse>(95));
    }

    public void Send(int cmd, object inner)
    {
        GameServer.WriteFrame(stream, GameServer.Wrap(cmd, inner));
    }

    // Every message of that command received so far, oldest first.
    public List<T> All<T>(int cmd) where T : class
    {
        lock (received) return received.Where(m => m.Cmd == cmd).Select(m => GameServer.Read<T>(m.Content)).ToList();
    }

    // Runs the engine's frames until a message of that command (matching, when given) has arrived; null if none.
    public T Wait<T>(int cmd, Func<T, bool> match = null) where T : class
    {
        T hit = null;
        Loopback.Pump(() => (hit = All<T>(cmd).LastOrDefault(m => match == null || match(m))) != null, 2500, 2);
        return hit;
    }

    public static PBPoint3D At(float x, float z) { return new PBPoint3D { X = x, Y = 0, Z = z }; }

    // The hero walks from its point to another and stops there (the move, a moment, the stop; the server takes the
    // points on the path it gave), and the engine's screen, where it shows the hero, shows it there.
    public void Walk(string hero, PBPoint3D from, PBPoint3D to)
    {
        PBMoveRequest move = new PBMoveRequest { Cmd = 153, FName = hero, P = from };
        move.Targets.Add(to);
        int n = All<PBStopResponse>(157).Count;
        Send(153, move);
        Assert.NotNull(Wait<PBMoveResponse>(154));
        Loopback.Pump(() => false, 200, 2);
        Send(156, new PBStopRequest { Cmd = 156, FName = hero, P = to, D = At(0, 1) });
        Assert.NotNull(Wait<PBStopResponse>(157, m => All<PBStopResponse>(157).Count > n));
        GameObjectComponent seen = RoomModel.Instance.getComponent(hero);
        if (seen != null) Assert.True(Loopback.Pump(() => new Vector2(seen.transform.position.x - to.X, seen.transform.position.z - to.Z).magnitude < 0.1f, 3000, 2));
    }

    // Creates a team room, is matched alone, picks Hero01 and loads; returns once the game has started (#26).
    public void Play()
    {
        Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", Type = 2, GameSize = 2 });
        string room = Wait<PBJoinGameResponse>(113).GameName;
        Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = room });
        Assert.NotNull(Wait<PBChangeSelHeroPanelResponse>(12));
        Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
        Send(22, new PBUserReadyRequest { Cmd = 22 });
        Assert.NotNull(Wait<PBStartLoadingResponse>(27));
        Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
        Assert.NotNull(Wait<PBGameStartResponse>(26));
    }

    public void Dispose()
    {
        tcp.Close();
    }
}
