using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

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
