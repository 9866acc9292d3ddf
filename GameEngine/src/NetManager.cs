/*
 * Login drops any earlier socket, connects a new one and sends the login request once the socket
 * reports CONNECTED. The first USER_LOGIN reply after that completes the login callback and starts
 * the heartbeat that Update drives. Socket events and messages arrive on the socket's thread and
 * are queued to the main thread. There each one is ignored unless it came from the socket still
 * held in the socket field. While a replay runs, live messages are dropped and Update feeds the
 * replay's packages to the handlers instead.
 */
using System;
using Protobuf;
using UnityEngine;

/// <summary>
/// Game.netComponent: the one gateway connection. Requests go out framed through UnitySocket;
/// replies are read on the socket's thread, handed to the main thread by ThreadMsgDispatcher and
/// passed to LobbyResponseHandler and RoomResponseHandler. While a replay is set, its packages are
/// dispatched instead.
/// </summary>
public class NetManager : GameComponent
{
    public delegate void MessageListener(CommondData data);

    /// <summary>
    /// Sent as the CMD of the login request in OnSocketEvent.
    /// </summary>
    private const int LOGIN = 87;
    private UnitySocket socket;
    private Action<LoginResult> loginCallback;
    /// <summary>
    /// Kept after login so that a later CLOSED event can put them into the disconnect data.
    /// </summary>
    private string host, user, token;
    private int port;
    /// <summary>
    /// Milliseconds between pings, compared with Environment.TickCount differences. Zero turns the
    /// heartbeat off, and close, any socket failure and a login reply whose body does not parse all
    /// set it to zero.
    /// </summary>
    private long heartbeatStep;
    private int lastPing;
    private NetSimulationManager simulation;

    protected override void DoShutdown()
    {
        close();
    }

    public void login(string host, int port, string user, string token, Action<LoginResult> callback)
    {
        // A login callback that is still pending is not called here; the assignment below replaces
        // it.
        close();
        this.host = host;
        this.port = port;
        this.user = user;
        this.token = token;
        loginCallback = callback;
        // Both callbacks capture s, so a queued item that runs after close or a newer login sees s
        // != socket and is ignored.
        UnitySocket s = socket = new UnitySocket("gateway");
        s.onEvent = e => ThreadMsgDispatcher.RunOnMainThread((int)e.id, e, msg => { if (s == socket) OnSocketEvent((SocketEvent)msg.obj); });
        s.onMessage = bytes =>
        {
            // Runs on the socket's thread; a frame that does not parse as a PBMessage is dropped
            // here.
            PBMessage message = ProtoBufUtility.BytesToObject(bytes, typeof(PBMessage)) as PBMessage;
            if (message != null)
                ThreadMsgDispatcher.RunOnMainThread(message.Cmd, message, msg => { if (s == socket) OnMessage((PBMessage)msg.obj); });
        };
        s.Connect(host, port);
    }

    public void sendRequest(RequestData data)
    {
        byte[] bytes = data.toPBData();
        // A request whose data gives no bytes, or one sent while disconnected, is dropped and not
        // queued.
        if (bytes == null || socket == null)
            return;
        socket.Send(bytes);
    }

    public void setSimulation(NetSimulationManager manager)
    {
        simulation = manager;
    }

    private void close()
    {
        if (socket != null)
            socket.Close();
        socket = null;
        heartbeatStep = 0;
    }

    /// <summary>
    /// Every event other than CONNECTED ends the connection. A pending login is reported as failed.
    /// With no login pending, only CLOSED is reported as a lost network; other events are just
    /// logged.
    /// </summary>
    private void OnSocketEvent(SocketEvent e)
    {
        if (e.id == UnitySocket.EVENTID.CONNECTED)
        {
            sendRequest(new RequestLoginData { CMD = LOGIN, name = user, token = token });
            return;
        }
        Debug.Log("socket " + e.socketname + " " + e.id + ": " + e.message);
        socket = null;
        heartbeatStep = 0;
        // The callback is cleared before it is called, so it runs at most once.
        Action<LoginResult> callback = loginCallback;
        loginCallback = null;
        if (callback != null)
            callback(new LoginResult { isSuccess = false });
        else if (e.id == UnitySocket.EVENTID.CLOSED)
            NativeResponseHandler.dealCommond(new NativeLostNetWorkData { CMD = NativeResponseHandler.CMD_Disconnected, host = host, port = port, uid = user, token = token });
    }

    private void OnMessage(PBMessage message)
    {
        // The login reply is still dispatched below like any other message. A USER_LOGIN that
        // arrives with no login pending is only dispatched.
        if (message.Cmd == CommondData.USER_LOGIN && loginCallback != null)
        {
            Action<LoginResult> callback = loginCallback;
            loginCallback = null;
            PBLobbyLoginResponse pb = ProtoBufUtility.BytesToObject(message.Content, typeof(PBLobbyLoginResponse)) as PBLobbyLoginResponse;
            heartbeatStep = pb != null ? pb.HeartbeatStep : 0;
            lastPing = Environment.TickCount;
            LoginResponse response = new LoginResponse();
            response.init(message);
            callback(new LoginResult { isSuccess = true, response = response });
        }
        if (simulation == null || !simulation.getState())
            dispatch(message);
    }

    private void dispatch(PBMessage message)
    {
        LobbyResponseHandler.dealCommond(message);
        RoomResponseHandler.dealCommond(message);
    }

    void Update()
    {
        if (simulation != null && simulation.getState())
        {
            for (int i = 0; i < simulation.packages.Count; i++)
            {
                MessagePackage package = simulation.packages[i];
                if (package.dealed)
                    continue;
                package.dealed = true;
                foreach (PBMessage message in package.messages)
                    if (message != null)
                        dispatch(message);
            }
        }
        // Example: heartbeatStep 5000 and lastPing 10000 send a ping at TickCount 15000 and set
        // lastPing to 15000. The int subtraction wraps unchecked, so the elapsed time stays right
        // when TickCount wraps.
        if (socket != null && heartbeatStep > 0 && Environment.TickCount - lastPing >= heartbeatStep)
        {
            lastPing = Environment.TickCount;
            LobbyRequestHandler.requestPing();
        }
    }
}
