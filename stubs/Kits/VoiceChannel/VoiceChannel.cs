// Stand-in for the voice-chat SDK wrapper, not the SDK: no voice is carried; calls are accepted and join/exit callbacks are sent back.
using UnityEngine;

namespace VoiceChannel
{
	public enum TalkMode { Freedom }

	public static class VoiceChannelPlugin
	{
		static string callbackObject, userId, channel;

		// The SDK answers by SendMessage to the object named in AddCallback.
		static void Send(string method, string json)
		{
			GameObject go = callbackObject == null ? null : GameObject.Find(callbackObject);
			if (go != null) go.SendMessage(method, json, SendMessageOptions.DontRequireReceiver);
		}

		public static void SetDebugLog(bool on) { }
		public static void Init(string appId) { }
		public static void SetLoginInfo(string id, string nickname) { userId = id; }
		public static void SetChannelTalkMode(TalkMode mode) { }
		public static void AddCallback(string gameObjectName) { callbackObject = gameObjectName; }
		public static void Mute() { }
		public static void Restore() { }
		public static void StartTalking() { }
		public static void StopTalking() { }

		public static void JoinChannel(string name, string password)
		{
			channel = name;
			Send("onJoinChannel", "{\"success\":\"true\",\"channel\":\"" + name + "\",\"userId\":\"" + userId + "\"}");
		}

		public static void ExitChannel()
		{
			if (channel == null) return;
			channel = null;
			Send("onExitChannel", "{\"success\":\"true\"}");
		}

		public static void Exit()
		{
			Send("onExit", "{\"success\":\"true\"}");
			callbackObject = null;
		}
	}
}
