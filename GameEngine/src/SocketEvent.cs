/*
 * Carries one socket event: its UnitySocket.EVENTID, the socket's name and a message, all set by
 * the constructor.
 */
using UnityEngine;

public class SocketEvent
{
    public UnitySocket.EVENTID id;
    public string message;
    public string socketname;
    public SocketEvent(UnitySocket.EVENTID p_id, string p_socketName, string p_message)
    {
        id = p_id;
        message = p_message;
        socketname = p_socketName;
    }
}
