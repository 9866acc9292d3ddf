/*
 * Keeps one application object alive across scene loads. It starts the inspector-assigned
 * procedures in array order and shuts them down in reverse order. It also feeds push-service
 * callbacks into the login flow. The bind callback stores channel and user IDs in static
 * properties. The notification-click callback stores a room ID and an optional gateway address in
 * instance fields. HandleLogin then uses those fields to do one of three things: point the gateway
 * at the notified server and log in, jump to server selection, or send the match accept at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using com.galralor;

[Obfuscation(Exclude = true)]
public class AppManager : MonoBehaviour
{
	/// <summary>
	/// Asks Utility for the platform string on every read; nothing is cached.
	/// </summary>
	public static string DeviceType {
		get {
            return Utility.getPlatformInfo();
		}
	}

    /// <summary>
    /// Shape of the JSON that OnBaiduCloudBind parses with LitJson, which maps JSON keys onto these
    /// public fields by name.
    /// </summary>
    [Obfuscation(Exclude = true)]
    private struct BaiduCloudBind
    {
        public int errorCode;
        public string appId;
        public string userId;
        public string channelId;
        public string requestId;
    }
    /// <summary>
    /// Payload of a clicked notification. A null or empty matchRoomId later counts as "no pending
    /// offline match".
    /// </summary>
    [Obfuscation(Exclude = true)]
    private struct BaiduCloudNotification
    {
        public string matchRoomId;
        public string gatewayIp;
        public int gatewayPort;
    }

    /// <summary>
    /// Begin calls Startup on these from index 0 upward, and OnDestroy calls Shutdown from the last
    /// index downward, so teardown mirrors startup.
    /// </summary>
    public GameProcedure[] procedures;
    public UIRoot uiRoot;
    public UICamera uiNGUICamera;
    public Camera uiCamera;
    public GameObject views;
    public GameObject modules;
    public GameObject worldLayer;
    public GameObject fadeLayer;

    /// <summary>
    /// Written only by the bind callback (when its errorCode is 0) and reset to null by the unbind
    /// callback.
    /// </summary>
    private static string _channelId = null;
    public static string ChannelId
    {
        get { return _channelId; }
        private set { _channelId = value; }
    }

    private static string _userId = null;
    public static string UserId
    {
        get { return _userId; }
        private set { _userId = value; }
    }
    
    /// <summary>
    /// Pending offline-match state. The room ID alone marks a pending match; the gateway IP and
    /// port are optional and are used only when both are set (IP non-empty, port above 0).
    /// </summary>
    private string matchingRoomId = null;
    private string gateWayIp = null;
    private int gateWayPort = 0;
    public bool HasOfflineMatchParams { get { return !string.IsNullOrEmpty(matchingRoomId); } }
    
    /*
    * 处理 AcceptMatchingRoom 消息
    */
    public bool HandleAcceptMatchingRoom()
    {
        // Needs both a pending room and the offline flag. It clears both after sending, so a
        // second call returns false and no duplicate accept is sent.
        if (!string.IsNullOrEmpty(matchingRoomId) && Constant.isOfflineMatching)
        {
            LobbyRequestHandler.requestAcceptOfflineMatch(matchingRoomId);
            matchingRoomId = null;
            Constant.isOfflineMatching = false;
            return true;
        }

        return false;
    }

    public void HandleLogin()
    {
        // An empty initialHost means the gateway has never received initial connect info, which
        // this code treats as "not logged in yet".
        bool isFirstLogin = string.IsNullOrEmpty(Game.gatewayComponent.initialHost);
        if (!string.IsNullOrEmpty(matchingRoomId))
        {
            // 有 offlineMatching 相关参数
            if (!string.IsNullOrEmpty(gateWayIp) && gateWayPort > 0)
            {
                // A gateway address came with the notification: connect there and log in directly.
                Constant.isOfflineMatching = true;
                // 离线点进来，设置初始服务器IP
                if (isFirstLogin)
                {
                    // The initial connect info is set only on first login; the current connect
                    // info below is replaced either way.
                    Game.gatewayComponent.DONT_USE_SetInitConnectInfo(gateWayIp, gateWayPort);
                }
                Game.gatewayComponent.DONT_USE_SetConnectInfo(gateWayIp, gateWayPort);
                Game.dispatcherComponent.Login();
                // Only the gateway fields are cleared here. matchingRoomId stays set, so
                // HandleAcceptMatchingRoom can still send the accept later.
                gateWayIp = null;
                gateWayPort = 0;
            }
            else
            {
                // No gateway address: the flag is still raised so HandleAcceptMatchingRoom will
                // accept the pending room.
                Constant.isOfflineMatching = true;
                if (isFirstLogin)
                {
                    // Not logged in yet: the login reply sends the accept, after the server selection.
                    Constant.SetNextPhase("SERVER_SELECTION");
                    Game.viewComponent.JumpAsync("ServerSelectionView", null, null, null);
                }
                else
                {
                    // 如果没有本地推送参数，直接发送 acceptMatchingRoom 消息即可
                    HandleAcceptMatchingRoom();
                }
            }
        }
        else
        {
            // Normal login with no pending match: only a first login moves to server selection; a
            // repeat call does nothing.
            if (isFirstLogin)
            {
                // 首次登陆，切换界面
                Constant.SetNextPhase("SERVER_SELECTION");
                Game.viewComponent.JumpAsync("ServerSelectionView", null, null, null);
            }
        }
    }
	
	private static AppManager _instance;
    public static AppManager sharedAppManager
	{
		get { return _instance; }
	}

    void Awake()
    {
        // Keeps this object and its procedures alive across scene loads.
        GameObject.DontDestroyOnLoad(gameObject);
    }
    
	// Use this for initialization
	void Start ()
	{
        // _instance is set in Start rather than Awake, so sharedAppManager returns null until
        // Start has run.
        _instance = this;
	    GenexLogger.EnableLog = true;
        GenexLogger.LogFilter = GenexLogger.FILTER_ERROR;
        GenexLogger.NativeLogOniOS = true;
		Begin ();


	}
	// Update is called once per frame
	void Update ()
	{
	}

	void Begin ()
	{
		// The length is read once before the loop; procedures must be assigned, or Begin throws
		// before the analytics session starts.
		for (int index = 0, count = procedures.Length; index < count; index++) {
			procedures [index].Startup ();
		}
		StartCoroutine (Clear ());
        startTalkingData();
	}
	
	IEnumerator Clear ()
	{
        yield break;
	}

	void OnApplicationQuit ()
	{
		OnDestroy ();
        
	}

	void OnDestroy ()
	{
		if (_instance != null) {
			// The _instance check makes this body run once, even though OnApplicationQuit calls
			// OnDestroy directly and Unity may call it again on teardown.
			for (int index = procedures.Length - 1; index >= 0; index--) {
				procedures [index].Shutdown ();
			}
			TalkingDataGA.OnEnd();
			_instance = null;
		}
	}

    void OnBaiduCloudBind(string jsonText)
    {
        Debug.Log("json text : " + jsonText);
        try
        {
            GenexLogger.LogError("OnBaiduCloudBind 1");
            // A parse failure is caught below and logged. A non-zero errorCode keeps the previous
            // IDs.
            BaiduCloudBind info = LitJson.JsonMapper.ToObject<BaiduCloudBind>(jsonText);
            GenexLogger.LogError("OnBaiduCloudBind 2");
            if (info.errorCode == 0)
            {
                GenexLogger.LogError("OnBaiduCloudBind 3");
                ChannelId = info.channelId;
                GenexLogger.LogError("OnBaiduCloudBind 4");
                UserId = info.userId;
                GenexLogger.LogError("OnBaiduCloudBind 5,userid = " + info.userId);
            }
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.ToString());
        }
    }

    void OnBaiduCloudNotificationClicked(string jsonText)
    {
        Debug.Log("json text : " + jsonText);
        // Null or empty text is ignored and leaves any earlier pending match in place.
        if (!string.IsNullOrEmpty(jsonText))
        {
            BaiduCloudNotification info = LitJson.JsonMapper.ToObject<BaiduCloudNotification>(jsonText);
            matchingRoomId = info.matchRoomId;
            gateWayIp = info.gatewayIp;
            gateWayPort = info.gatewayPort;

            /*如果用户没有登陆*/
            bool isFirstLogin = string.IsNullOrEmpty(Game.gatewayComponent.initialHost);
            GenexLogger.LogError("first login = " + isFirstLogin);
            // If not logged in yet, the stored fields wait until a later HandleLogin call consumes
            // them.
            if (!isFirstLogin)
            {
                HandleLogin();
            }
        }
    }

    void OnBaiduCloudUnbind(string jsonText)
    {
        GenexLogger.LogError("json text : " + jsonText);
        // Unbinding drops both the push IDs and any pending match with its gateway address.
        ChannelId = null;
        UserId = null;
        matchingRoomId = null;
        gateWayIp = null;
        gateWayPort = 0; 
    }

    void startTalkingData()
    {
        // Starts the analytics session that OnDestroy ends with TalkingDataGA.OnEnd.
        TalkingDataGA.OnStart("YOUR_TALKINGDATA_APP_ID", "gw_android");
    }

} // class AppManager
