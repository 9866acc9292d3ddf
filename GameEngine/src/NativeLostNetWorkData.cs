/*
 * Serializable message carrying a host, port, uid and token, plus the CMD it inherits from
 * NativeMessage.
 */
using System;

using UnityEngine;

[System.Serializable]
public class NativeLostNetWorkData : NativeMessage
{
	public string host;
	public int port;
	public string uid;
	public string token;
}
