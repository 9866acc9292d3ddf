/*
 * Checks NetManager's message framing against a bare TcpListener that plays the server. After the
 * login request is read and checked, the login reply is written in two pieces, two ping frames
 * arrive in one write, and closing the socket must raise CMD_Disconnected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Protobuf;
using UnityEngine;
using Xunit;

// The client's NetManager framing.
[Collection("engine")]
public class NetTests
{
    /// <summary>
    /// Builds only the components the socket needs, on a fresh object after an engine reset.
    /// </summary>
    static void NewComponents()
    {
        EngineLoop.Reset();
        GameObject go = new GameObject("components");
        go.AddComponent<ThreadMsgDispatcher>().Startup();
        Game.netComponent = go.AddComponent<NetManager>();
        Game.netComponent.Startup();
        Game.simpleWWWComponent = go.AddComponent<SimpleWWWComponent>();
    }

    static bool Pump(Func<bool> done)
    {
        // Up to 500 frames with a 10 ms sleep each, so about five seconds plus frame time.
        return Loopback.Pump(done, 500, 10);
    }

    /// <summary>
    /// Wraps the inner message in a PBMessage and frames it as UnitySocket does.
    /// </summary>
    static byte[] Frame(int cmd, object inner)
    {
        MemoryStream ms = new MemoryStream();
        UnitySocket.WriteFrame(ms, ProtoBufUtility.ObjectToBytes(new PBMessage { Cmd = cmd, Content = ProtoBufUtility.ObjectToBytes(inner) }));
        return ms.ToArray();
    }

    [Fact]
    public void FramesSplitJoinedAndLost()
    {
        NewComponents();
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        LoginResult result = null;
        Game.netComponent.login("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "ann", "tok", r => result = r);
        TcpClient server = listener.AcceptTcpClient();
        // One connection is enough; the listener is closed once it is accepted.
        listener.Stop();
        NetworkStream s = server.GetStream();
        Assert.True(Pump(() => server.Available > 0));
        PBMessage login = (PBMessage)ProtoBufUtility.BytesToObject(UnitySocket.ReadFrame(s), typeof(PBMessage));
        PBLoginRequest req = (PBLoginRequest)ProtoBufUtility.BytesToObject(login.Content, typeof(PBLoginRequest));
        Assert.Equal((87, "ann", "tok"), (login.Cmd, req.Name, req.Tocken));

        byte[] reply = Frame(95, new PBLobbyLoginResponse { Cmd = 95, UserStatus = 2, PlayerInfo = new PBPlayerInfo { Name = "ann" } });
        // A three-byte first piece and a 100 ms pause: the client must hold the partial frame
        // until the rest arrives.
        s.Write(reply, 0, 3);
        Thread.Sleep(100);
        s.Write(reply, 3, reply.Length - 3);
        Assert.True(Pump(() => result != null));
        Assert.Equal((true, "ann", 2), (result.isSuccess, result.response.PlayerInfo.Name, result.response.UserStatus));

        List<long> pings = new List<long>();
        NetManager.MessageListener onPing = d => pings.Add(((CommondPingResponse)d).Time);
        LobbyResponseHandler.addListener(152, onPing);
        // Two frames in one write: the client must split them and deliver both, in order.
        byte[] two = Frame(152, new PBPingResponse { Cmd = 152, Time = 1 }).Concat(Frame(152, new PBPingResponse { Cmd = 152, Time = 2 })).ToArray();
        s.Write(two, 0, two.Length);
        Assert.True(Pump(() => pings.Count == 2));
        // Removed before the asserts so the listener does not stay registered if they fail.
        LobbyResponseHandler.removeListener(152, onPing);
        Assert.Equal(new long[] { 1, 2 }, pings);

        bool lost = false;
        GameNativeEvent.NativeListener onLost = m => lost = true;
        NativeResponseHandler.addListener("CMD_Disconnected", onLost);
        server.Close();
        Assert.True(Pump(() => lost));
        NativeResponseHandler.removeListener("CMD_Disconnected", onLost);
    }
}
