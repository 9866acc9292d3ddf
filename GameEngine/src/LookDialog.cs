/*
 * Runs the replay browser dialog, which has an online tab and a local tab; both show their rows
 * through a LookDialogTabViewComponentUI. When a tab's content is created, OnTabContentInit keeps
 * that tab's component and loads its data. The online tab gets its list as JSON from the server,
 * and the local tab reads each saved file as a protobuf message. Row buttons call the download,
 * play and delete handlers, which use the row's game id to build a zip URL or a local file name.
 * Downloads are unpacked into the same folder the local tab lists.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using ICSharpCode.SharpZipLib.Zip;
using Protobuf;
using System;

public class LookDialog : UIModule
{
    public SubMenuTabController tabController;
    public UIButton backBtn;

    // current tab content component.
    LookDialogTabViewComponentUI component;
    public string itemPath = "Prefabs/UI/View/PlayItem";
    public string itemPath1 = "Prefabs/UI/View/LookTabView1";
    public string itemPath2 = "Prefabs/UI/View/LookTabView1";
    void Awake()
    {
        tabController.onTabContentInit = OnTabContentInit;
        tabController.AddItem("1", "在线推荐", itemPath1, false);
        tabController.AddItem("2", "本地录像", itemPath2, false);
        tabController.SetSelect("1");
    }

    /// <summary>
    /// The alias picks the loader: "1" requests the online list and "2" scans local files. If the
    /// view has no LookDialogTabViewComponentUI, component keeps its earlier value, and the
    /// loader's result goes to that earlier component, or nowhere if it is null.
    /// </summary>
    private void OnTabContentInit(string tabAlias, GameObject view)
    {
        com.galralor.GenexLogger.LogError("current tabAlias:" + tabAlias);
        if (tabAlias.Equals("1"))
        {
            LookDialogTabViewComponentUI lookDialogTabViewComponentUI = view.GetComponent<LookDialogTabViewComponentUI>();
            if (lookDialogTabViewComponentUI != null)
            {
                component = lookDialogTabViewComponentUI;
            }
            onViewListBtn();
        }
        else if (tabAlias.Equals("2"))
        {
            LookDialogTabViewComponentUI lookDialogTabViewComponentUI = view.GetComponent<LookDialogTabViewComponentUI>();
            if (lookDialogTabViewComponentUI != null)
            {
                component = lookDialogTabViewComponentUI;
            }
            onLocalBtnClick();
        }
    }
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    
    void OnEnable()
    {
        EventDelegate.Add(backBtn.onClick, onExit);
    }

    void OnDisable()
    {
        EventDelegate.Remove(backBtn.onClick, onExit);
    }

    public void onLocalBtnClick()
    {
        string path = Utility.getDataViewPath(string.Empty);
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        string[] files = Directory.GetFiles(path);
        // This first pass sizes the array and skips only .meta files. The second pass also skips
        // .DS_Store and empty files, so any such files leave null slots at the end, which
        // UpdateViewList passes over.
        int number = 0;
        for (int i = 0; i < files.Length; i++)
        {
            string tmpfile = files[i];
            if (tmpfile.Contains(".meta"))
            {
                continue;
            }
            number++;
        }

        ViewInfo[] viewList = new ViewInfo[number];
        int index = 0;
       
        for (int i = 0; i < files.Length; i++)
        {
            string tmpfile = files[i];
            if (tmpfile.Contains(".meta") || tmpfile.Contains(".DS_Store"))
            {
                continue;
            }
            byte[] bytes = File.ReadAllBytes(tmpfile);
            if (bytes.Length > 0)
            {
                // Each file must hold one serialized PBGameViewResponse; only its Summary becomes
                // the ViewInfo for a list row.
                PBGameViewResponse response = ProtoBufUtility.BytesToObject(bytes, typeof(PBGameViewResponse)) as PBGameViewResponse;
                ViewInfo info = new ViewInfo();
                info.Init(response.Summary);
                viewList[index] = info;
                index++;
            }
        }
        if (component != null)
        {
            component.UpdateViewList(viewList);
        }
    }

    public void onExit()
    {
        ProxyLobbyViewModule.Close();
        Game.audioComponent.playButtonStartSound();
    }
    public void onViewListBtn()
    {
        StartCoroutine(questList());
    }

    /// <summary>
    /// Started as a coroutine by onDowdViewClick. obj is the clicked button, and the row's
    /// InitDialogListItem is looked up two levels above it; if there is none, the coroutine ends
    /// before any request is made. The URL is Constant.ViewFileUrl followed by the game id and
    /// ".zip".
    /// </summary>
    public IEnumerator downLoadView(GameObject obj)
    {
        string Url = Constant.ViewFileUrl;
        InitDialogListItem item = obj.transform.parent.parent.gameObject.GetComponent<InitDialogListItem>();
        if (item == null)
        {
            yield break;
        }

        string urlPath = Url + item.info.gameId + ".zip";
        using (WWW www = new WWW(urlPath))
        {
            // Resumes once the request has finished; on an error nothing is unpacked and the row's
            // buttons stay as they were.
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                string path = Utility.getDataViewPath(string.Empty);
                DecompressionFile(www.bytes, path);
                if (item != null)
                {
                    item.downBtn.gameObject.SetActive(false);
                    item.viewBtn.gameObject.SetActive(true);
                }
            }

        }
    }
    /// <summary>
    /// A waiting dialog is shown while the request runs and is closed before the result is handled
    /// either way. On success the JSON text is mapped to a ViewList and its video array fills the
    /// current tab. On failure the error text is shown in a prompt dialog.
    /// </summary>
    public IEnumerator questList()
    {
        string Url = Constant.ViewListUrl;
        ProxyWaitingModule.Open(Utility.LocalString("110205"));
        using (WWW www = new WWW(Url))
        {
            yield return www;
            ProxyWaitingModule.Close();
            if (string.IsNullOrEmpty(www.error))
            {
                ViewList viewlist = JsonMapper.ToObject<ViewList>(www.text);
                if (component != null)
                {
                    component.UpdateViewList(viewlist.video);
                }
            }
            else
            {
                ProxyPromptDialog.Open(www.error, null);
            }
        }
    }

    public void ClearList(UIGrid gridList)
    {
        InitDialogListItem[] tmegmeitems = gridList.gameObject.GetComponentsInChildren<InitDialogListItem>();
        foreach (var item in tmegmeitems)
        {
            UnityEngine.Object.Destroy(item.gameObject);
        }
    }

    public void onLookBtnClick()
    {

    }

    public void onResfreshBtnClick()
    {

    }

    /// <summary>
    /// Playback reuses one NetSimulationManager kept on PlayerModel, creating it on a new
    /// GameObject the first time. The manager is set up with the row's game id, switched to view
    /// mode and told to load its commands, and then the lobby view module is closed.
    /// </summary>
    public void onPlayVeiwClick(GameObject p_obj)
    {
        if (p_obj != null)
        {
            InitDialogListItem item = p_obj.transform.parent.parent.gameObject.GetComponent<InitDialogListItem>();
            if (item != null)
            {
                if (PlayerModel.Instance.simulationManager == null)
                {
                    GameObject tmpObj = new GameObject();
                    if (tmpObj != null)
                    {
                        NetSimulationManager simulationManager = tmpObj.AddComponent<NetSimulationManager>();
                        PlayerModel.Instance.simulationManager = simulationManager;
                    }
                }
                PlayerModel.Instance.simulationManager.init(item.info.gameId, 0, string.Empty);
                PlayerModel.Instance.simulationManager.simulationType = SimulationType.SIMULATIONTY_VIEW;
                PlayerModel.Instance.simulationManager.loadCmdFromLocalFile();
                ProxyLobbyViewModule.Close();
            }
        }
    }

    public void onDowdViewClick(GameObject obj)
    {
        com.galralor.GenexLogger.LogError(" onDowdViewClick :" + obj.name);
        if (obj != null)
        {
            StartCoroutine (downLoadView(obj));
        }
    }

    /// <summary>
    /// Here obj must be the row itself, since InitDialogListItem is looked up on obj directly, not
    /// two levels up. The file name is the game id with "_0" appended, resolved through
    /// Utility.getDataViewPath. The row is removed from the list only if that file existed and was
    /// deleted.
    /// </summary>
    public void onDeleteItemClick(GameObject obj)
    {
        com.galralor.GenexLogger.LogError(" onDeleteItemClick :" + obj.name);
        if (obj == null)
        {
            com.galralor.GenexLogger.LogError(" onDeleteItemClick :" + obj.name);
            return;
        }
        InitDialogListItem item = obj.GetComponent<InitDialogListItem>();
        if (item == null)
        {
            com.galralor.GenexLogger.LogError(" onDeleteItemClick :" + obj.name);
            return;
        }
        string viewFilename = Utility.getDataViewPath(item.info.gameId + "_0");
        if (System.IO.File.Exists(viewFilename))
        {
            File.Delete(viewFilename);
            if (component != null)
            {
                component.DeleteViewItem(obj);
            }
        }
    }

    public void onPlayingListResponse(CommondPlayingListResponse response)
    {
    }

    public void onViewMatchResponse(CommondViewMatchResponse response)
    {
    }

    public void downdLoadView(CommondViewMatchResponse response)
    {
    }
    /// <summary>
    /// Unpacks every entry of an in-memory zip into targetPathName. Path.GetFileName drops each
    /// entry's folder part, so every file lands directly in the target folder. FileMode.Create
    /// overwrites a file of the same name. The name is joined to the target by plain concatenation,
    /// so targetPathName needs its trailing separator. Any exception is logged and the entries not
    /// yet written are abandoned.
    /// </summary>
    public void DecompressionFile(byte[] filebytes, string targetPathName)
    {
        try
        {
            MemoryStream memStream = new MemoryStream(filebytes);
            if (null == memStream)
            {
                return;
            }

            ZipInputStream zipStream = new ZipInputStream(memStream);
            if (null == zipStream)
            {
                return;
            }
            string fileName;
            int buffer = 1024;
            ZipEntry entry;
            while (null != (entry = zipStream.GetNextEntry()))
            {
                if (!Directory.Exists(targetPathName))
                {
                    System.IO.Directory.CreateDirectory(targetPathName);
                }

                string Filename = Path.GetFileName(entry.Name);
                fileName = targetPathName + Filename;
                FileStream streamWriter = new FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                while (true)
                {
                    // Each 1024-byte chunk is written as soon as it is read. A read of zero marks
                    // the end of the current entry, and its file is then flushed and closed before
                    // the next entry starts.
                    byte[] data = new byte[buffer];

                    int offset = zipStream.Read(data, 0, buffer);
                    if (offset > 0)
                    {
                        streamWriter.Write(data, 0, offset);
                    }
                    else
                    {
                        streamWriter.Flush();
                        streamWriter.Close();
                        break;
                    }
                }
            }

            zipStream.Close();
            memStream.Close();
        }
        catch (System.Exception ex)
        {
            Log.LogError(ex.ToString());
        }
    }
}
