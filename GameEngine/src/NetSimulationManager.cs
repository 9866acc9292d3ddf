// NetSimulationManager.cs
// 网络和模拟管理器，是同一个对象的两个阶段（网络包的接受和管理，模拟网络包数据）。
// 作用：接收网络数据包，并管理。

using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

[System.Reflection.Obfuscation(Exclude = true)]
public class NetSimulationManager : MonoBehaviour
{
    //进度条
    public delegate void gameStartLoadProgress(float progress);
    public static gameStartLoadProgress eventGameStartLoadProgress = null;  //游戏开始加载进入条事件

    //游戏状态
    public GameState gameState = GameState.GAMESTART_NONE;

    /// <summary>
    /// Update sets Time.timeScale to 0 while this is State_Stop and to 1 otherwise, on every frame
    /// that passes its entry check.
    /// </summary>
    public ViewState viewState;              //播放前还是播放后状态

    /// <summary>
    /// Chooses how Update drains the loading queue. LOOK and LIVE release one loading message per
    /// frame at once; the other modes wait on loadTime. openViewFile also reads local files for
    /// LIVE and VIEW.
    /// </summary>
    public SimulationType simulationType = SimulationType.SIMULATIONTY_LOOK; //默认的会放状态
    /// <summary>
    /// Playback clock in milliseconds, on the same scale as message Timestamp. Update releases
    /// msgList entries whose Timestamp is at or below it.
    /// </summary>
    public float simulationTime;     //模拟的时间
    /// <summary>
    /// Timestamp of the last Cmd 27 message released in Update. localLoadProgress resumes the clock
    /// from it when msgList is empty.
    /// </summary>
    public float oldSimulationTime;  //以前模拟的时间
    /// <summary>
    /// A loading message is released once its Timestamp is at or below loadTime * 1000. Each frame
    /// adds Time.deltaTime to it, and it is seeded from the first loading message's Timestamp.
    /// </summary>
    public float loadTime;           //加载时间

    /// <summary>
    /// Output queue of wrapped messages. Update, addServiceBackPackage and nothing else here append
    /// to it; disableSimulationManager clears it.
    /// </summary>
    public List<MessagePackage> packages = new List<MessagePackage>();	//转成程序中能接收的数据包格式
    /// <summary>
    /// Playing messages in arrival order. Update only takes from the front, so it relies on
    /// ascending Timestamp order.
    /// </summary>
    public List<Protobuf.PBClientMsg> msgList = new List<Protobuf.PBClientMsg>();	//网络命令队列
    /// <summary>
    /// Loading-phase messages. Update takes them one per frame while loading or starting.
    /// </summary>
    public List<Protobuf.PBClientMsg> msgLoadProgress = new List<Protobuf.PBClientMsg>();//加载等待命令队列

    /// <summary>
    /// Makes sure loadTime is seeded only from the first loading message found.
    /// </summary>
    private bool isFirst;  //是否加载到第一个伪数据包
    /// <summary>
    /// Set after a Cmd 27 playing message when startIndex is 1 or less. While set, following
    /// messages go to msgLoadProgress until a Cmd 26 arrives.
    /// </summary>
    private bool isSeparateMsg;  //是否是加载包


    //服务器文件的名称，是否需要自定义加载进度
    private bool isNeedLocalProgress;
    private bool state;         //网络模拟开关
    /// <summary>
    /// Gates all work in Update. init and setState turn it on, and disableSimulationManager turns
    /// it off.
    /// </summary>
    private bool activeState;   //激活状态

    //包 组成简单包名+开始索引构成
    private string packBaseName;
    /// <summary>
    /// The package file name is packBaseName + "_" + (startIndex + packDowndCount) + ".gxv". For
    /// example, base "m" with index 3 gives "m_3.gxv" first, then "m_4.gxv" after one non-last
    /// package.
    /// </summary>
    private int startIndex;
    private string downdUrl;
    //简单包名+开始索引+包累加构成
    private int packDowndCount;
    private string currentFileName;

    /// <summary>
    /// Last decoded package, returned by getViewData; null until the first successful read.
    /// </summary>
    private Protobuf.PBGameViewResponse viewData = null;    //view数据的包
    /// <summary>
    /// Loop flag for openViewFile, set once a package reports IsLast.
    /// </summary>
    private bool downLoadSuccess = false;//view数据包读取是否成功

    private Protobuf.PBMessage loadMessage = null;
    /// <summary>
    /// Taken from the first package only. startMessage is queued when Update leaves
    /// GAMESTART_START.
    /// </summary>
    private Protobuf.PBMessage startMessage = null;

    void Awake()
    {
        // Keeps this object, and the queues it holds, alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    // Use this for initialization
    void Start()
    {

    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }


    // Update is called once per frame
    void Update()
    {
        // Nothing advances while msgList is empty. That includes the loading queue and the start
        // transition.
        if (msgList.Count > 0 && activeState == true && gameState != GameState.GAMESTART_NONE)
        {
            // Time scale is zero only while the replay is stopped; playing again (State_Play)
            // runs it at 1 as before the stop.
            if (viewState != ViewState.State_Stop)
            {
                //重放结束
                Time.timeScale = 1.0f;
            }
            else
            {
                //重放开始
                Time.timeScale = 0.0f;
            }
            //load状态的进度条
            if (gameState == GameState.GAMESTART_LOADING && msgLoadProgress.Count > 0)
            {
                // Only the front loading message is looked at, so at most one is released per
                // frame.
                Protobuf.PBClientMsg tmp = msgLoadProgress[0];
                if (simulationType == SimulationType.SIMULATIONTY_LOOK || simulationType == SimulationType.SIMULATIONTY_LIVE)
                {
                    //看比赛，立刻加载完成
                    MessagePackage package = new MessagePackage();
                    package.messages.Add(tmp.Msg);
                    packages.Add(package);
                    msgLoadProgress.RemoveAt(0);
                }
                else
                {
                    // For example, with loadTime 2.0 a message with Timestamp 1500 is released and
                    // one with 2500 waits. loadTime still grows on frames that release nothing.
                    if (tmp.Timestamp <= loadTime * 1000)
                    {
                        MessagePackage package = new MessagePackage();
                        package.messages.Add(tmp.Msg);
                        packages.Add(package);
                        msgLoadProgress.RemoveAt(0);
                    }
                    loadTime += Time.deltaTime;
                }
            }

            // In the start state the leftover loading messages drain one per frame. Once the queue
            // is empty, startMessage is queued and the state becomes PLAYING. Because the PLAYING
            // block below runs in the same frame, the clock starts advancing at once.
            if (gameState == GameState.GAMESTART_START)
            {
                if (msgLoadProgress.Count == 0)
                {
                    MessagePackage package = new MessagePackage();
                    package.messages.Add(startMessage);
                    packages.Add(package);
                    gameState = GameState.GAMESTART_PLAYING;
                }
                else
                {
                    Protobuf.PBClientMsg tmp = msgLoadProgress[0];
                    MessagePackage package = new MessagePackage();
                    package.messages.Add(tmp.Msg);
                    packages.Add(package);
                    msgLoadProgress.RemoveAt(0);
                }
            }

            if (gameState == GameState.GAMESTART_PLAYING)
            {
                // Converts seconds to milliseconds. At 60 fps the clock gains about 16.7 per
                // frame.
                simulationTime += Time.deltaTime * 1000;
                // Releases every due message in one frame. With simulationTime 5000, all front
                // entries with Timestamp at or below 5000 go out now.
                while (msgList.Count > 0 && msgList[0].Timestamp <= simulationTime)
                {
                    Protobuf.PBClientMsg tmp = msgList[0];
                    MessagePackage package = new MessagePackage();
                    // Both branches queue the message. Cmd 27 also records its Timestamp and
                    // switches to LOADING, but the loop keeps releasing due messages in this
                    // frame.
                    if (tmp.Msg.Cmd != 27)
                    {
                        package.messages.Add(tmp.Msg);
                    }
                    else
                    {
                        package.messages.Add(tmp.Msg);
                        oldSimulationTime = tmp.Timestamp;
                        gameState = GameState.GAMESTART_LOADING;
                    }
                    if (package.messages != null && package.messages.Count > 0)
                    {
                        packages.Add(package);
                    }
                    msgList.RemoveAt(0);
                }
            }
        }
    }

    void LateUpdate()
    {

    }

    public void setState(bool p_state)
    {
        activeState = p_state;
    }

    //播放结束
    public void disableSimulationManager()
    {
        // Clears the queues and the download flag so another openViewFile run can start;
        // packDowndCount, isFirst and isSeparateMsg are reset too, and init rebuilds the file name.
        activeState = false;
        downLoadSuccess = false;
        msgList.Clear();
        msgLoadProgress.Clear();
        packages.Clear();
        packDowndCount = 0;
        isFirst = false;
        isSeparateMsg = false;
    }

    public bool getState()
    {
        return activeState;
    }

    //初始化工作
    public void init(string fileName, int index, string url)
    {
        //1加载包名，最大index，当前index从1开始递增，组成文件名+_index.gxv,依次加载
        Game.netComponent.setSimulation(this);
        packBaseName = fileName;
        startIndex = index;
        downdUrl = url;
        int tmpCount = startIndex + packDowndCount;
        currentFileName = packBaseName + "_" + tmpCount + ".gxv";

        activeState = true;
        Constant.GAME_MODLE = 2;
    }

    //把每一个遍历的包数据增加到数据包中
    public IEnumerator addServiceBackPackage(Protobuf.PBGameViewResponse response)
    {
        //******************第一步，第一个包要处理的数据*************************
        if (packDowndCount == 0)
        {
            // Only the first package sets these and the setup below.
            loadMessage = response.LoadingResp;
            startMessage = response.StartResp;

            //发送合并的消息
            if (response.Stage == 2 && startIndex > 1)
            {
                //加载房间信息
                MessagePackage package1 = new MessagePackage();
                package1.messages.Add(response.RoomInfo);
                packages.Add(package1);
                GenexLogger.Log("************ map id = " + response.MapId + " ************");
                //把地图添加到缓存中
                Game.assetsComponent.cacheComponent.doCahceRoom(response.MapId);
                MessagePackage package = new MessagePackage();
                package.messages.Add(loadMessage);
                packages.Add(package);
                isNeedLocalProgress = false;
                gameState = GameState.GAMESTART_LOADING;
            }
        }

        //******************第二步，把包数据添加到msgLoadProgress和msgList*************************
        if (response.PlayingMsgList.Count > 0)
        {
            //实时和观看的加载阶段
            if (simulationType == SimulationType.SIMULATIONTY_LOOK && response.Stage == 2 && startIndex > 1)
            {
                for (int i = 0; i < response.LoadingMsgList.Count; i++)
                {
                    if (!isFirst)
                    {
                        // loadTime is seeded from the first loading entry before the Cmd filter
                        // runs, so a Cmd 26 or 27 entry can still set it.
                        loadTime = (float)response.LoadingMsgList[i].Timestamp;
                        isFirst = true;
                        isNeedLocalProgress = false;
                    }

                    if (response.LoadingMsgList[i].Msg.Cmd != 26 && response.LoadingMsgList[i].Msg.Cmd != 27)
                    {
                        msgLoadProgress.Add(response.LoadingMsgList[i]);
                    }
                }
            }
            else
            {
                //录像模式
                if (packDowndCount == 0)
                {
                    simulationTime = (float)response.PlayingMsgList[0].Timestamp;
                    gameState = GameState.GAMESTART_PLAYING;
                }
            }

	        //游戏中的内容
	        int delteK = 50;
            for (int i = 0; i < response.PlayingMsgList.Count; i++)
            {
                if (response.PlayingMsgList[i] != null)
                {
                    // For packages after index 1, Cmd 26 and 27 are dropped and everything else
                    // goes straight to msgList.
                    if (startIndex > 1)
                    {
                        if (response.PlayingMsgList[i].Msg.Cmd != 26 && response.PlayingMsgList[i].Msg.Cmd != 27)
                        {
                            msgList.Add(response.PlayingMsgList[i]);
                        }
                    }
                    else
                    {
                        if (isSeparateMsg)
                        {
                            if (response.PlayingMsgList[i].Msg.Cmd == 26)
                            {
                                // The Cmd 26 message ends the separated run and is not queued
                                // anywhere.
                                isSeparateMsg = false;
                            }
                            else
                            {
                                //伪加载，实时模式加载不显示，直接追赶
                                if (!isFirst)
                                {
                                    loadTime = (float)response.PlayingMsgList[i].Timestamp;
                                    isFirst = true;
                                }
                                msgLoadProgress.Add(response.PlayingMsgList[i]);
                            }
                        }
                        else
                        {
                            // The Cmd 27 message itself still goes to msgList. Update later uses
                            // it to switch into LOADING, while the messages after it collect in
                            // msgLoadProgress.
                            if (response.PlayingMsgList[i].Msg.Cmd == 27)
                            {
                                isSeparateMsg = true;
                            }

                            msgList.Add(response.PlayingMsgList[i]);
                            if(i > delteK)
                            {
                                delteK += 100;
                                yield return new WaitForSeconds(0.5f);
                            }
                        }
                    }
                }
            }
        }
    }

    //模拟本地到服务器进度条的进度，开始加载
    public void localLoadProgress(float progress)
    {
        //假加载资源
        if (isNeedLocalProgress)
        {
            // Adds one message per non-null player in the room. P is progress times 100, so 0.4
            // gives 40. No Timestamp is set on these messages.
            foreach (PlayerInfoInGame info in RoomModel.Instance.getRoomInfo().playInfoInGame.Values)
            {
                if (info != null)
                {
                    Protobuf.PBUserLoadingResponse loadStatus = new Protobuf.PBUserLoadingResponse();
                    loadStatus.Cmd = 25;
                    loadStatus.Name = info.name;
                    loadStatus.P = progress * 100;

                    Protobuf.PBMessage data = new Protobuf.PBMessage();
                    data.Cmd = 25;
                    data.Content = ProtoBufUtility.ObjectToBytes(loadStatus);

                    Protobuf.PBClientMsg msg = new Protobuf.PBClientMsg();
                    msg.Msg = data;
                    msgLoadProgress.Add(msg);
                }
            }
        }
        // When loading completes, the clock is moved to the next playing message, or to the last
        // Cmd 27 Timestamp if none remain. GAMESTART_START then lets Update finish the loading
        // queue.
        if (progress >= 1.0)
        {
            if (msgList.Count > 0)
            {
                simulationTime = (float)msgList[0].Timestamp;
            }
            else
            {
                simulationTime = oldSimulationTime;
            }
            gameState = GameState.GAMESTART_START;
        }
    }

    public void loadCmdFromLocalFile()
    {
        StartCoroutine(openViewFile());
    }

    public IEnumerator openViewFile()
    {
        int tmpCount = 0;
        StringBuilder fileName = new StringBuilder();
        // A failed download is retried with the same name on the next pass. The loop only ends
        // after a package with IsLast.
        while (!downLoadSuccess)
        {
            // Clears the builder so each pass builds the URL from scratch.
            fileName.Remove(0, fileName.Length);
            // Live mode and saved replays (view) read local files; otherwise the name has its
            // extension stripped and is fetched from the "video/" path under the base URL.
            if (simulationType == SimulationType.SIMULATIONTY_LIVE || simulationType == SimulationType.SIMULATIONTY_VIEW)
            {
                fileName.Append("file:///");
                fileName.Append(Utility.getDataViewPath(currentFileName));
            }
            else
            {
                fileName.Append(downdUrl);
                fileName.Append("video/");
                fileName.Append(System.IO.Path.GetFileNameWithoutExtension(currentFileName));
            }
            // Logged at error level on every attempt, whether or not it succeeds.
            GenexLogger.LogError("the package name is :" + fileName.ToString() + "  startIndex : " + startIndex);
            using (WWW www = new WWW(fileName.ToString()))
            {
                yield return www;
                if (string.IsNullOrEmpty(www.error))
                {
                    // Decodes the downloaded bytes as a protobuf PBGameViewResponse.
                    Protobuf.PBGameViewResponse response = ProtoBufUtility.BytesToObject(www.bytes, typeof(Protobuf.PBGameViewResponse)) as Protobuf.PBGameViewResponse;
                    viewData = response;
                    // Each package is queued in its own coroutine, and it finishes before a later
                    // one starts.
                    ProxyWaitingDialog.Close();
                    yield return StartCoroutine(addServiceBackPackage(response));
                    // The file name only advances after a package has been fully queued and is not
                    // the last one.
                    if (response.IsLast)
                    {
                        downLoadSuccess = true;
                        break;
                    }
                    else
                    {
                        packDowndCount++;
                        tmpCount = startIndex + packDowndCount;
                        // Later names keep the ".gxv" suffix, like the first one set in init.
                        currentFileName = packBaseName + "_" + tmpCount + ".gxv";
                    }
                }
                else
                {
                    GenexLogger.LogError("http down load view package is erro, the package name is :" + fileName + "  startIndex" + startIndex);
                }
            }
        }
    }

    public Protobuf.PBGameViewResponse getViewData()
    {
        // Returns the most recent package, or null before any download succeeds.
        return viewData;
    }
}
