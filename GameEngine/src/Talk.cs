/*
 * Connects the player to a voice chat channel through VoiceChannelPlugin and reacts to the
 * plugin's callbacks. Start runs InitTalk only when the self player has a non-empty
 * voichannelRoomId. InitTalk configures the plugin, registers this GameObject's name for callbacks
 * and stores the channel name, but joining waits for a separate joinChannel call. A successful
 * onJoinChannel starts talking and marks the channel joined, onExit clears that mark, and
 * OnDestroy leaves the channel before shutting the plugin down. Pausing the app mutes the plugin
 * and resuming restores it.
 */
using UnityEngine;
using SimpleJSON;
using VoiceChannel;
using com.galralor;

public class Talk : UIModule
{
    private bool bLeft = false;
    private bool inited = false;
    private bool bSilenceSelf = false;
    private string PlayerName1 = string.Empty;
    private bool bSilence1 = true;
    private string PlayerName2 = string.Empty;
    private bool bSilence2 = true;
    void Start()
    {
        Debug.LogError("Init Talk channel : " + (RoomModel.Instance.getSelfPlayer() != null ? RoomModel.Instance.getSelfPlayer().voichannelRoomId : null));
        if (RoomModel.Instance.getSelfPlayer() != null)
        {
            if (!string.IsNullOrEmpty(RoomModel.Instance.getSelfPlayer().voichannelRoomId))
            {
                InitTalk(RoomModel.Instance.getSelfPlayer().voichannelRoomId);
            }
        }
    }
    void OnDestroy()
    {
        ExitChannel();
        Exit();
    }
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            VoiceChannel.VoiceChannelPlugin.Mute();
        }
        else
        {
            VoiceChannel.VoiceChannelPlugin.Restore();
        }
    }

    /// <summary>
    /// Must run before joinChannel, which reads the channel name stored here; the login uses the
    /// player's Name and NickName from PlayerModel.
    /// </summary>
    public void InitTalk(string channelName)
    {
        VoiceChannel.VoiceChannelPlugin.SetDebugLog(true);
        VoiceChannel.VoiceChannelPlugin.Init("YOUR_VOICE_CHANNEL_APP_ID");
        VoiceChannel.VoiceChannelPlugin.SetLoginInfo(PlayerModel.Instance.playerData.Name, PlayerModel.Instance.playerData.NickName);
        VoiceChannel.VoiceChannelPlugin.SetChannelTalkMode(VoiceChannel.TalkMode.Freedom);
        VoiceChannel.VoiceChannelPlugin.AddCallback(this.gameObject.name);
        myChannelName = channelName;
    }

    /// <summary>
    /// Empty until InitTalk sets it; joinChannel passes it to the plugin as is, with null as the
    /// second argument.
    /// </summary>
    private string myChannelName = string.Empty;

    public void joinChannel()
    {
        VoiceChannel.VoiceChannelPlugin.JoinChannel(myChannelName, null);
    }

    public void exitChannel()
    {
        VoiceChannel.VoiceChannelPlugin.ExitChannel();
    }

    /// <summary>
    /// Exit and ExitChannel are static and act on the plugin directly, so they need no instance;
    /// OnDestroy calls ExitChannel first and Exit second.
    /// </summary>
    public static void Exit()
    {
        VoiceChannel.VoiceChannelPlugin.Exit();
    }

    public static void ExitChannel()
    {
        VoiceChannel.VoiceChannelPlugin.ExitChannel();
    }

    public static void StartTalking()
    {
        VoiceChannel.VoiceChannelPlugin.StartTalking();
    }

    public static void StopTalking()
    {
        VoiceChannel.VoiceChannelPlugin.StopTalking();
    }

    void showStatus(string msg)
    {
    }


    /// <summary>
    /// Handlers from here down each receive one string payload, log it and pass it to showStatus.
    /// </summary>
    public void onExit(string param)
    {
        GenexLogger.Log(" onExit:\n" + param);
        showStatus(" onExit: " + param);
        bJoinChannel = false;
    }

    private bool bJoinChannel = false;
    /// <summary>
    /// Parses the payload as JSON and treats the join as successful only when its success field
    /// equals "true"; any other value starts no talking and leaves bJoinChannel as it was.
    /// </summary>
    public void onJoinChannel(string param)
    {
        GenexLogger.LogError(" onJoinChannel:\n" + param);
        showStatus(" onJoinChannel: " + param);
        var result = JSONNode.Parse(param);
        string success = (string)result["success"];
        if (success.CompareTo("true") == 0)
        {
            StartTalking();
            bJoinChannel = true;
        }
    }

    public void onGetChannelMember(string param)
    {
        GenexLogger.Log(" onGetChannelMember:\n" + param);
        showStatus(" onGetChannelMember: " + param);
    }

    public void onGetUserNickname(string param)
    {
        GenexLogger.Log(" onGetUserNickname:\n" + param);
        showStatus(" onGetUserNickname: " + param);
    }

    public void onExitChannel(string param)
    {
        GenexLogger.Log(" onExitChannel:\n" + param);
        showStatus(" onExitChannel: " + param);
    }

    public void onRemoveChannelMember(string param)
    {
        GenexLogger.Log(" onRemoveChannelMember:\n" + param);
        showStatus(" onRemoveChannelMember: " + param);
        var result = JSONNode.Parse(param);
        string userId = (string)result["userId"];
    }

    public void onSilencedStateChanged(string param)
    {
        GenexLogger.Log(" onSilencedStateChanged:\n" + param);
        showStatus(" onSilencedStateChanged: " + param);
    }

    public void onMuteStateChanged(string param)
    {
        GenexLogger.Log(" onMuteStateChanged:\n" + param);
        showStatus(" onMuteStateChanged: " + param);
    }

    /// <summary>
    /// Reads userId from the JSON payload into a local.
    /// </summary>
    public void onStartTalking(string param)
    {
        GenexLogger.Log(" onStartTalking:\n" + param);
        showStatus(" onStartTalking: " + param);
        var result = JSONNode.Parse(param);
        string userId = (string)result["userId"];
    }

    public void onStopTalking(string param)
    {
        GenexLogger.Log(" onStopTalking:\n" + param);
        showStatus(" onStopTalking: " + param);
        var result = JSONNode.Parse(param);
        string userId = (string)result["userId"];
    }

    public void notifyChannelMemberTypes(string param)
    {
        GenexLogger.Log(" notifyChannelMemberTypes:\n" + param);
        showStatus(" notifyChannelMemberTypes: " + param);
    }

    public void notifyChannelTalkMode(string param)
    {
        GenexLogger.Log("notifyChannelTalkMode:\n" + param);
        showStatus(" notifyChannelTalkMode: " + param);
    }

    public void onError(string param)
    {
        GenexLogger.LogError("onError:\n" + param);
        showStatus(" onError: " + param);
    }
}
