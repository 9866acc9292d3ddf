/*
 * Connect starts a background thread that opens the TCP connection, raises CONNECTED or
 * CONNECT_FAILED through onEvent, then reads length-prefixed frames and hands each body to
 * onMessage until the stream ends, a read fails or Close is called. When the loop ends, CLOSED is
 * raised with a reason. Send may run on any thread, and a lock on the instance keeps each frame
 * whole. Close sets the closed flag before closing the client, and every event site checks that
 * flag, so no event follows a Close.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// One TCP connection to the gateway. Each message is a 4-byte big-endian length followed by the
/// PBMessage bytes. Connecting and reading run on a background thread; results come back through
/// onEvent and onMessage on that thread.
/// </summary>
public class UnitySocket
{
    public enum EVENTID { CONNECTED, CONNECT_FAILED, CLOSED }

    public string name;
    public Action<SocketEvent> onEvent;
    public Action<byte[]> onMessage;
    private TcpClient client;
    /// <summary>
    /// Volatile so the reader thread sees Close's write at once; it is checked after every blocking
    /// step.
    /// </summary>
    private volatile bool closed;

    public UnitySocket(string name)
    {
        this.name = name;
    }

    public void Connect(string host, int port)
    {
        Thread thread = new Thread(() => Run(host, port));
        thread.IsBackground = true;
        thread.Start();
    }

    private void Run(string host, int port)
    {
        Stream stream;
        try
        {
            client = new TcpClient();
            client.NoDelay = true;
            client.Connect(host, port);
            stream = client.GetStream();
        }
        catch (Exception e)
        {
            if (!closed) onEvent(new SocketEvent(EVENTID.CONNECT_FAILED, name, e.Message));
            return;
        }
        // If Close ran while the connection was being opened, the client is dropped without
        // raising CONNECTED.
        if (closed) { client.Close(); return; }
        onEvent(new SocketEvent(EVENTID.CONNECTED, name, null));
        // Kept only when ReadFrame returns null at a clean end of stream; a failed read replaces
        // it with the exception message.
        string reason = "closed";
        try
        {
            byte[] data;
            while (!closed && (data = ReadFrame(stream)) != null)
                onMessage(data);
        }
        catch (Exception e)
        {
            reason = e.Message;
        }
        // After Close, the client is already closed and the blocked Read throws into the catch
        // above; the closed check below then suppresses CLOSED.
        client.Close();
        if (!closed) onEvent(new SocketEvent(EVENTID.CLOSED, name, reason));
    }

    public bool Send(byte[] data)
    {
        try
        {
            Stream stream = client.GetStream();
            // The lock keeps frames from two sending threads from interleaving their bytes on the
            // stream.
            lock (this) WriteFrame(stream, data);
            return true;
        }
        catch (Exception)
        {
            // Any failure gives false instead of an exception, including a Send before Run has
            // created the client.
            return false;
        }
    }

    /// <summary>Closes without raising CLOSED.</summary>
    public void Close()
    {
        closed = true;
        if (client != null) client.Close();
    }

    /// <summary>Reads one framed message, however the bytes are split; null at a clean end of stream.</summary>
    public static byte[] ReadFrame(Stream stream)
    {
        byte[] head = new byte[4];
        if (!ReadFully(stream, head, true)) return null;
        // Big-endian: the header bytes 00 00 01 02 give 258.
        int length = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
        // A first byte of 0x80 or above sets the sign bit, so the length comes out negative.
        if (length < 0) throw new IOException("bad frame length " + length);
        byte[] data = new byte[length];
        // The body may not end early, so a connection that drops mid-message throws
        // EndOfStreamException.
        ReadFully(stream, data, false);
        return data;
    }

    private static bool ReadFully(Stream stream, byte[] buffer, bool endAllowed)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n <= 0)
            {
                // Only an end before the first header byte counts as a clean close; an end at any
                // later point throws.
                if (endAllowed && read == 0) return false;
                throw new EndOfStreamException();
            }
            read += n;
        }
        return true;
    }

    public static void WriteFrame(Stream stream, byte[] data)
    {
        byte[] frame = new byte[data.Length + 4];
        // Big-endian, mirroring ReadFrame: a length of 258 is written as 00 00 01 02.
        frame[0] = (byte)(data.Length >> 24);
        frame[1] = (byte)(data.Length >> 16);
        frame[2] = (byte)(data.Length >> 8);
        frame[3] = (byte)data.Length;
        Buffer.BlockCopy(data, 0, frame, 4, data.Length);
        // The header and body go out in one Write.
        stream.Write(frame, 0, frame.Length);
        stream.Flush();
    }
}
