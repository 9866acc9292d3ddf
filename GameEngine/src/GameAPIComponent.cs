/*
 * Fetches a server list of resource files, works out which local config files are stale, downloads
 * those one at a time, and later loads the config data into the game's caches.
 * BeginGetLoadResourceList requests the list, and EndGetLoadResourceList parses it into fileinfo,
 * nulls out entries it drops, flags stale entries and reports through a callback.
 * BeginUpgradeResource then walks the flagged entries in order, with each finished download
 * scheduling the next one after a half-second delay. LoadGameData is a coroutine that reads the
 * same fileinfo and fills caches by resType. A successful list request must therefore come before
 * either step, and progress is reported through two static events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Net;
using System.Reflection;
using LitJson;
using System.Text;
using System.IO;
using com.galralor;

[Obfuscation(Exclude = true)]
public class GameAPIComponent : MonoBehaviour
{
    public delegate void GetResourceListCallback(GetResourceListAsyncResult result);
    public delegate void UpgradeResourceCallback(UpgradeResourceAsyncResult result);
    public delegate void DownLoadProgress (float progress);
    public delegate void DataLoadProgress (float progress);
	private string loadFileNetUrl = "http://192.168.1.103:8090/heros_res/export/list?platform=ios&version=4.3.f1";
    // 获取资源服务器列表的回调函数
    public GetResourceListCallback onGetResourceListCallback;
    // 更新客户端资源的回调函数
    public UpgradeResourceCallback onUpgradeResourceCallback;
    /// <summary>
    /// Parsed server list shared by filtering, upgrading and loading. Dropped entries are set to
    /// null in place rather than removed, so every reader below skips null entries.
    /// </summary>
    private LoadFileInfo fileinfo;
    /**下载进度事件**/
    public static DownLoadProgress eventDownLoadProgress;
    
    /** 资源数据加载进度事件**/
    public static DataLoadProgress onDataLoadProgress;
    
    /// <summary>
    /// Reset to false at the start of every list response, so a failed or non-OK request reports
    /// false.
    /// </summary>
    public bool isNeedUpgrade
    {
        get;
        private set;
    }

    // 客户端需要资源下载的时候使用下面变量
    private int mCurrentUpgradeFileIndex;
    /// <summary>
    /// Snapshot of the flagged entries taken when an upgrade run starts. mCurrentUpgradeFileIndex
    /// starts at -1 and MoveNextUpgradeFile pre-increments it, so the first file handled is index
    /// 0.
    /// </summary>
    private List<LoadFile> mNeedUpgradeFileList;
    /// <summary>
    /// Created on the first non-null entry of a run and reused for the rest of it.
    /// ClearUpgradeAsyncData drops it.
    /// </summary>
    private FileDownLoader mUpgradeDownloader;
    /// <summary>
    /// Holds the callback for the current run only. Both the success path and any failure clear it.
    /// </summary>
    private UpgradeResourceCallback mUpgradeResourceCallback;
	
	/// <summary>
	/// Names of the "map" entries, rebuilt after each OK list response. It stays null until the
	/// first one arrives.
	/// </summary>
	public List<string> allMaps
	{
		get;
		private set;
	}
	
	
	public List<string> allHeroes
	{
		get;
		private set;
	}

    /// <summary>
    /// Forwards download progress to the static event. With no subscriber it logs an error instead
    /// of throwing.
    /// </summary>
    private static void DowndLoadProgressEvent(float progress)
    {
        if (eventDownLoadProgress != null)
        {
            eventDownLoadProgress(progress);
        }
        else
        {
            Log.LogError("eventDownLoadProgress event is null,please check ");
        }
    }
    /// <summary>
    /// Same pattern as DowndLoadProgressEvent, for the data loading stage.
    /// </summary>
    private static void DataLoadProgressEvent(float progress)
    {
        if (onDataLoadProgress != null)
        {
            onDataLoadProgress(progress);
        }
        else
        {
            Log.LogError("event onDataLoadProgress is null,please check this");
        }

    }
    // 当地查看resource.config 文件是否存在
    private Boolean isAssetFileExistInLocal(string filename)
    {
        // Looks in the writable data path first, then in streaming assets, and returns true if
        // either holds the file.
        string path = Utility.getDataFilePath(filename);
        if (System.IO.File.Exists(path))
        {
            return true;
        }

        string streamPath = Utility.getStreamAssetPath(filename);
        if (System.IO.File.Exists(streamPath))
        {
            return true;
        }

        return false;
    }

    ////////////////////////////////////////////////////////////////////////
    //    获取服务器需要资源列表功能函数
    ////////////////////////////////////////////////////////////////////////
    // 启动获取服务器需要资源的列表流程
    public void BeginGetLoadResourceList(GetResourceListCallback callback)
    {
        // The request URL is produced by getUrl from the Constant settings and Utility values.
        Dictionary<string, string> param = new Dictionary<string, string>(3);
        param.Add("platform", Utility.getPlatformInfo());
        param.Add("language", Utility.GetCurrentLanguage(true));
        loadFileNetUrl = getUrl("resource_list",param);
        onGetResourceListCallback = callback;
        // The timeout and retry values are applied through static SimpleWWWComponent setters
        // before the request is issued. With zero retries, a timeout reaches
        // EndGetLoadResourceList as an exception.
        SimpleWWWComponent.SetTimeout(30 * 1000);
        SimpleWWWComponent.SetRetryCountOnTimeout(0);
        Debug.LogError(loadFileNetUrl);
        Game.simpleWWWComponent.Get(loadFileNetUrl, EndGetLoadResourceList);
    }
    // 回调服务器需要资源的列表
    private void EndGetLoadResourceList(WWWResponse response)
    {
        // A result is built on every path. Only a transport exception counts as failure: a 404
        // gives requestSuccessed true, statusCode NotFound and isNeedUpgrade false, and fileinfo,
        // allMaps and allHeroes keep their earlier values.
        GetResourceListAsyncResult asyncResult = new GetResourceListAsyncResult();
        Exception requestException = null;
        isNeedUpgrade = false;
        HttpStatusCode statusCode;
        if (response.exception == null)
        {
            statusCode = response.statusCode;
            if (response.statusCode == HttpStatusCode.OK)
            {
                string content = Encoding.UTF8.GetString(response.buffer);
                // A JSON parse exception here escapes the callback, so onGetResourceListCallback
                // is not invoked for that response.
                fileinfo = JsonMapper.ToObject<LoadFileInfo>(content);
               
                // In test mode only the first "i18n" entry is nulled, because of the break. It is
                // then neither version-checked, downloaded nor loaded.
                if (LanguageComponent.testMode && fileinfo != null && fileinfo.filelist != null && fileinfo.filelist.Length > 0)
                {
                    for (int i = 0, imax = fileinfo.filelist.Length; i < imax; i++)
                    {
                        if ("i18n".Equals(fileinfo.filelist[i].resType))
                        {
                            fileinfo.filelist[i] = null;
                            break;
                        }
                    }
                }

                if (fileinfo != null && fileinfo.filelist != null)
                {
                    // An entry whose config path would resolve outside the config root is nulled.
                    // For example, a fileName of "../x" lands above the root and is dropped before
                    // any version check or download.
                    string configRootPath = Utility.getStreamAssetConfigPath(string.Empty);
                    for (int i = 0, imax = fileinfo.filelist.Length; i < imax; i++)
                    {
                        LoadFile file = fileinfo.filelist[i];
                        if (file != null && !IsInConfigFolder(configRootPath, file.fileName))
                        {
                            fileinfo.filelist[i] = null;
                        }
                    }
                }
                
                // CheckConfigNeedUpdate also sets needUpgrade on each entry as a side effect, and
                // returns true if any entry is stale.
                if (fileinfo != null && CheckConfigNeedUpdate(fileinfo))
                {
                    isNeedUpgrade = true;
                }
                else
                {
                    isNeedUpgrade = false;
                }
				// Both name lists are built from the already filtered list, so dropped entries
				// never appear in them.
				GetAllMaps();
				GetAllHeroes();
                
            }
            
        }
        else
        {
            requestException = response.exception;
            // Gone is used as the reported status when no HTTP response arrived.
            statusCode = HttpStatusCode.Gone;
        }

        // Without a callback the result is discarded, but fileinfo and isNeedUpgrade are still
        // updated.
        if (onGetResourceListCallback != null)
        {
            asyncResult.exception = requestException;
            asyncResult.requestSuccessed = (requestException == null);
            asyncResult.statusCode = statusCode;
            asyncResult.isNeedUpgrade = isNeedUpgrade;
			
            onGetResourceListCallback(asyncResult);
        }
    }
	
	private void GetAllMaps()
	{
		if(fileinfo != null && fileinfo.filelist != null)
		{
			// Capacity starts at the full list length because any entry might match. TrimExcess
			// then shrinks it to the actual count.
			List<string> result = new List<string>(fileinfo.filelist.Length);
			
			for (int i = 0,imax = fileinfo.filelist.Length; i < imax; i++)
			{
				LoadFile file = fileinfo.filelist[i];
				if(file == null)
				{
					continue;
				} 
				
				if ("map".Equals(file.resType))
				{
					result.Add(file.fileName);
				}
			}
			
			result.TrimExcess();
			allMaps = result;
		}
	}

	
	private void GetAllHeroes()
	{
		if(fileinfo != null && fileinfo.filelist != null)
		{
			// Same scan as GetAllMaps, selecting the "hero" entries.
			List<string> result = new List<string>(fileinfo.filelist.Length);
			
			for (int i = 0,imax = fileinfo.filelist.Length; i < imax; i++)
			{
				LoadFile file = fileinfo.filelist[i];
				if(file == null)
				{
					continue;
				} 
				
				if ("hero".Equals(file.resType))
				{
					result.Add(file.fileName);
				}
			}
			
			result.TrimExcess();
			allHeroes = result;
		}
	}
	

    private static bool IsInConfigFolder(string configRootPath, string fileName)
    {
        try
        {
            string root = configRootPath ?? string.Empty;
            // Both paths go through GetFullPath, so ".." segments collapse before comparison, and
            // an empty root means the current directory.
            string basePath = Path.GetFullPath(root.Length == 0 ? "." : root);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                // The trailing separator stops a sibling such as "configX" from matching a root
                // named "config" in the prefix test.
                basePath += Path.DirectorySeparatorChar;
            }
            // The target is built by plain concatenation plus ".config", the same way
            // CheckConfigNeedUpdate and the loaders build their paths.
            string target = Path.GetFullPath(root + fileName + ".config");
            return target.StartsWith(basePath, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            // Any path error, such as invalid characters, returns false, so that entry is dropped.
            return false;
        }
    }

    ////////////////////////////////////////////////////////////////////////////
    //     对资源进行更新
    ////////////////////////////////////////////////////////////////////////////
    private bool CheckConfigNeedUpdate(LoadFileInfo fileinfo)
    {
        // A null or empty list means nothing needs upgrading.
        if (fileinfo.filelist == null)
        {
            return false;
        }
        if (fileinfo.filelist.Length == 0)
        {
            return false;
        }
        bool hasConfigNeedUpdate = false;
        string configRootPath = Utility.getStreamAssetConfigPath(string.Empty);
        string serverResConfigFile = null;
        for (int i = 0, imax = fileinfo.filelist.Length; i < imax; i++)
        {
            LoadFile file = fileinfo.filelist[i];
            if(file == null)
            {
                continue;
            } 
            
            // Each entry's local config is compared with the server version. Any difference
            // counts, not only a newer server value: server 3 against local 2 flags the entry, and
            // so does server 2 against local 3.
            serverResConfigFile = configRootPath + file.fileName + ".config";
            if (File.Exists(serverResConfigFile))
            {
                try
                {
                    string jsonConfigText = File.ReadAllText(serverResConfigFile);
                    BaseInfoConfig clientFileConfig = JsonMapper.ToObject<BaseInfoConfig>(jsonConfigText);
                    file.needUpgrade = file.resVersion != clientFileConfig.resVersion;
                }
                catch(Exception)
                {
                    // An unreadable or unparsable local config is deleted and the entry flagged,
                    // so it gets downloaded again.
                    File.Delete(serverResConfigFile);
                    file.needUpgrade = true;
                }
            }
            else
            {
                // No local config means the entry must be downloaded.
                file.needUpgrade = true;
            }

            // The loop keeps scanning after the first stale entry so that every entry gets its own
            // needUpgrade flag.
            if (!hasConfigNeedUpdate)
            {
                if (file.needUpgrade)
                {
                    hasConfigNeedUpdate = true;
                }
            }
        }
        return hasConfigNeedUpdate;
    }

    // 获取所有需要更新的资源
    private List<LoadFile> getNeedUpgradeResources()
    {
        // Returns null rather than an empty list when there is no list. MoveNextUpgradeFile treats
        // both the same way.
        if (fileinfo == null || fileinfo.filelist == null || fileinfo.filelist.Length == 0)
        {
            return null;
        }
        // Only non-null entries still flagged are collected, so entries finished in an earlier run
        // are left out.
        List<LoadFile> loadFiles = new List<LoadFile>();
        for (int i = 0, imax = fileinfo.filelist.Length; i < imax; i++)
        {
            LoadFile file = fileinfo.filelist[i];
            if(file == null)
            {
                continue;
            }

            if (fileinfo.filelist[i].needUpgrade)
            {
                loadFiles.Add(fileinfo.filelist[i]);
            }
        }
        return loadFiles;
    }
    ////////////////////////////
    // Get Resource List
    ////////////////////////////////////////////////////////////
    [Obfuscation(Exclude = true)]
    public class GetResourceListAsyncResult
    {
        /// <summary>
        /// requestSuccessed is false only on a transport exception, which is reported with status
        /// Gone.
        /// </summary>
        public bool requestSuccessed;
        public Exception exception;
        public HttpStatusCode statusCode;
        public bool isNeedUpgrade;
    }
    ////////////////////////////
    // Upgrade Resource
    ////////////////////////////////////////////////////////////
    [Obfuscation(Exclude = true)]
    public class UpgradeResourceAsyncResult
    {
        /// <summary>
        /// Both flags are true only on completion. A non-OK status or a ProcessFile exception sets
        /// decompressSuccessed false while requestSuccessed stays true.
        /// </summary>
        public bool requestSuccessed;
        public bool decompressSuccessed;
        public Exception exception;
        public HttpStatusCode statusCode;
    }
    /// <summary>
    /// Starting a run replaces any earlier run's index, list, downloader and callback. The snapshot
    /// uses the needUpgrade flags as they stand now.
    /// </summary>
    public void BeginUpgradeResource(UpgradeResourceCallback callback)
    {
        GenexLogger.Log("Begin Upgrade Resource..");
        // Clear offline async data
        mCurrentUpgradeFileIndex = -1;
        mNeedUpgradeFileList = getNeedUpgradeResources();
        mUpgradeDownloader = null;
        mUpgradeResourceCallback = callback;
        StartDownloadUpgradeFile();
    }

    private void StartDownloadUpgradeFile()
    {
        GenexLogger.Log("==== start download file ====");
        // A false result means there was no list or the index passed the end, so success is
        // reported. The explicit clear is needed because DispatchUpgradeAsyncResult clears only on
        // failure.
        if (!MoveNextUpgradeFile())
        {
            GenexLogger.Log("all done");
            DispatchUpgradeAsyncResult(true, true, null, HttpStatusCode.OK);
            ClearUpgradeAsyncData();
        }
    }

    private bool MoveNextUpgradeFile()
    {
        // With nothing to download, StartDownloadUpgradeFile reports success at once.
        if (mNeedUpgradeFileList == null || mNeedUpgradeFileList.Count == 0)
        {
            return false;
        }
        mCurrentUpgradeFileIndex++;
        if (mCurrentUpgradeFileIndex >= mNeedUpgradeFileList.Count)
        {
            return false;
        }
        GenexLogger.Log("file index = " + mCurrentUpgradeFileIndex);
        LoadFile file = mNeedUpgradeFileList[mCurrentUpgradeFileIndex];
        if (file == null)
        {
            return true;
        }
        if (mUpgradeDownloader == null)
        {
            mUpgradeDownloader = new FileDownLoader();
        }
        string fileName = null;
        // Map, hero, equipment and summoner-skill entries use name_platform_version.zip. With
        // fileName "arena", platform "ios" and version "4.3", that gives arena_ios_4.3.zip. The
        // i18n file is named after the current language, and the other known types use fixed
        // names.
        if ("map".Equals(file.resType))
        {
			fileName = string.Format("{0}_{1}_{2}.zip", file.fileName,Utility.getPlatformInfo(), Utility.getVerions());
        }
        else if ("hero".Equals(file.resType))
        {
			fileName = string.Format("{0}_{1}_{2}.zip", file.fileName,Utility.getPlatformInfo(), Utility.getVerions());
        }
        else if ("equipment".Equals(file.resType))
        {
			fileName = string.Format("{0}_{1}_{2}.zip", file.fileName,Utility.getPlatformInfo(), Utility.getVerions());
        }
        else if ("summoner-skill".Equals(file.resType))
        {
			fileName = string.Format("{0}_{1}_{2}.zip", file.fileName,Utility.getPlatformInfo(), Utility.getVerions());
        }
        else if ("i18n".Equals(file.resType))
        {
            fileName = "i18n_" + Utility.GetCurrentLanguage(true) + ".basic";
        }
        else if ("gallery_home".Equals(file.resType))
        {
            fileName = "gallery_home.zip";
        }
        else if ("gallery_shop".Equals(file.resType))
        {
            fileName = "gallery_shop.zip";
        }
        else if ("shopitem".Equals(file.resType))
        {
            fileName = "shopitem.zip";
        }
        else if ("summoner_icon".Equals(file.resType))
        {
            fileName = "summoner_icon.zip";
        }
        else if ("talents".Equals(file.resType))
        {
            fileName = "talents.zip";
        }
        // An unrecognised resType leaves fileName null and takes the else branch.
        if (!string.IsNullOrEmpty(fileName))
        {
            // The bare file name is turned into a full URL on the asset server.
            fileName = getUrlBase(fileName);
            mUpgradeDownloader.downLoadMapPackage(fileName, EndDownloadFileResponse);
        }
        else
        {
            GenexLogger.Log("Ignore Download File!!");
            // A null response is how EndDownloadFileResponse learns the entry was skipped. It
            // counts as done and advances progress.
            EndDownloadFileResponse(null);
        }
        return true;
    }

    /// <summary>
    /// Only one download is ever in flight: each completion schedules StartDownloadUpgradeFile
    /// after 0.5 s, which moves to the next index. Progress is (index + 1) / count, so finishing
    /// index 1 of 4 reports 0.5.
    /// </summary>
    private void EndDownloadFileResponse(WWWResponse response)
    {
        if (response == null)
        {
            LoadFile file = this.mNeedUpgradeFileList[this.mCurrentUpgradeFileIndex];
            // Clearing the flag means a later run's snapshot will not include this entry again.
            file.needUpgrade = false;
            float progress = (float)(this.mCurrentUpgradeFileIndex + 1) / (float)this.mNeedUpgradeFileList.Count;
            DowndLoadProgressEvent(progress);
            // delayed call 
            LeanTween.delayedCall(0.5f, StartDownloadUpgradeFile);
        }
        else
        {
            if (response.exception == null)
            {
                if (response.statusCode == HttpStatusCode.OK)
                {
                    try
                    {
                        GenexLogger.Log("the file is download successed.");
                        LoadFile file = this.mNeedUpgradeFileList[this.mCurrentUpgradeFileIndex];
                        string outFile = null;
                        // Only i18n gets an explicit output path under config/. Other types pass
                        // null and leave the destination to ProcessFile.
                        if ("i18n".Equals(file.resType))
                        {
                            outFile = "config/" + file.fileName + ".config";
                        }

                        this.mUpgradeDownloader.ProcessFile(outFile, response.buffer);
                        file.needUpgrade = false;
                        float progress = (float)(this.mCurrentUpgradeFileIndex + 1) / (float)this.mNeedUpgradeFileList.Count;
                        DowndLoadProgressEvent(progress);
                        // delayed call 
                        LeanTween.delayedCall(0.5f, StartDownloadUpgradeFile);
                    }
                    catch (Exception e)
                    {
                        GenexLogger.Log(e.Message);
                        DispatchUpgradeAsyncResult(true, false, e, HttpStatusCode.OK);
                    }
                }
                else
                {
                    // A non-OK status ends the run with requestSuccessed true and
                    // decompressSuccessed false.
                    GenexLogger.Log("Http error code = " + response.statusCode);
                    DispatchUpgradeAsyncResult(true, false, null, response.statusCode);
                }
            }
            else
            {
                GenexLogger.Log(response.exception.Message);
                // A transport error ends the run with status Gone.
                DispatchUpgradeAsyncResult(false, false, response.exception, HttpStatusCode.Gone);
            }
        }
    }

    /// <summary>
    /// The callback fires before any clearing. The run is treated as failed if either flag is
    /// false, an exception is present or the code is not OK.
    /// </summary>
    private void DispatchUpgradeAsyncResult(Boolean requestSuccessed, Boolean decompressSuccessed, Exception exception, HttpStatusCode code)
    {
        GenexLogger.Log("send async message");
        if (mUpgradeResourceCallback != null)
        {
            UpgradeResourceAsyncResult asyncResult = new UpgradeResourceAsyncResult();
            asyncResult.requestSuccessed = requestSuccessed;
            asyncResult.decompressSuccessed = decompressSuccessed;
            asyncResult.exception = exception;
            asyncResult.statusCode = code;
            mUpgradeResourceCallback(asyncResult);
        }

        // 如果更新任何一步失败了，要清理本次的数据
        if (!requestSuccessed || !decompressSuccessed || exception != null || code != HttpStatusCode.OK)
        {
            ClearUpgradeAsyncData();
        }
    }

    /// <summary>
    /// Entries that already finished keep needUpgrade false on fileinfo, so calling
    /// BeginUpgradeResource again after a failure picks up only the remaining files.
    /// </summary>
    private void ClearUpgradeAsyncData()
    {
        GenexLogger.Log("CLEAR ASYNC DATA");
        mCurrentUpgradeFileIndex = -1;
        mNeedUpgradeFileList = null;
        mUpgradeDownloader = null;
        mUpgradeResourceCallback = null;
    }
    /////////////////////////////////////////////////////
    //    load From File
    ////////////////////////////////////////////////////
    public IEnumerator LoadGameData()
    {
        // Waits for the end of the frame before starting. fileinfo and its filelist must already
        // be set by a successful list request, since both are dereferenced directly.
        yield return new WaitForEndOfFrame();
        float progress = 0;
        // Each loaded entry adds segment to the progress, clamped to 1. Six entries at 0.17 reach
        // 1.02, which is clamped to 1.0; five entries at 0.2 reach exactly 1.0.
        float segment = 0.17f;
        if (LanguageComponent.testMode)
        {
            segment = 0.2f;
        }
        for (int i = 0, imax = this.fileinfo.filelist.Length; i < imax; i++)
        {
            LoadFile info = this.fileinfo.filelist[i];
            if(info == null)
            {
                continue;
            }           
            // Map and hero entries, and any unknown type, are skipped with no load, no progress
            // step and no pause.
            if ("equipment".Equals(info.resType))
            {
                GenexLogger.Log("Load equipment");
                LoadEquipmentIntoCache(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                // After each loaded entry the coroutine pauses 0.3 s before the next one.
                yield return new WaitForSeconds(0.3f);
            }
            else if ("summoner-skill".Equals(info.resType))
            {
                GenexLogger.Log("Load skill");
                LoadSkillIntoCache(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
            else if ("i18n".Equals(info.resType))
            {
                GenexLogger.Log("Load i18n");
                Game.languageComponent.language = null;
                Game.languageComponent.language = Utility.GetDefaultLanguage(true);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
            else if ("gallery_home".Equals(info.resType))
            {
                GenexLogger.Log("Load Gallery Home");
                LoadGalleryHome(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
            else if ("gallery_shop".Equals(info.resType))
            {
                GenexLogger.Log("Load Gallery Shop");
                LoadGalleryShop(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
            else if ("shopitem".Equals(info.resType))
            {
                GenexLogger.Log("Load Shop Item");
                LoadShopItem(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
            else if ("summoner_icon".Equals(info.resType))
            {
                GenexLogger.Log("Load summoner_icon Item");
                LoadIconItem(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
            else if ("talents".Equals(info.resType))
            {
                GenexLogger.Log("Load talents");
                LoadTalent(info.fileName);
                //载入进度
                progress += segment;
                progress = Mathf.Clamp01(progress);
                DataLoadProgressEvent(progress);
                yield return new WaitForSeconds(0.3f);
            }
        }
    }

    /// <summary>
    /// The root talent config lists keys, and each key names a separate config file handled by
    /// LoadTalentItem. The root has its version header stripped first, while the item files are
    /// parsed as read.
    /// </summary>
    private void LoadTalent(string path)
    {
        string fullName = Utility.getStreamAssetConfigPath(path + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            GenexLogger.Log("Load talents -- 1");
            string fileContent = File.ReadAllText(fullName);
            GenexLogger.Log("Load talents -- 2");
			
            fileContent = RemoveVersonHeader(fileContent);
            
            GenexLogger.Log("Load talents -- 3");
            TalentRootConfig rootConfig = JsonMapper.ToObject<TalentRootConfig>(fileContent);
            GenexLogger.Log("Load talents -- 4");
            for (int i = 0; i < rootConfig.keyList.Count; i++)
            {
                GenexLogger.Log("Load talents -- 5s ." + i);
                LoadTalentItem(rootConfig.keyList[i]);
                GenexLogger.Log("Load talents -- 5e ." + i);
            }
            GenexLogger.Log("Load talents -- 6");
        }
    }

    private void LoadTalentItem(string path)
    {
        string fullName = Utility.getStreamAssetConfigPath(path + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            TalentConfig config = JsonMapper.ToObject<TalentConfig>(fileContent);
            // The item config is added to talentList even when none of its level files load.
            Game.assetsComponent.talentList.Add(config);
            List<TalentBasicConfig> levelConfigs = new List<TalentBasicConfig>();
            for (int i = 0; i < config.levelConfigs.Count; i++)
            {
                // Level files that are missing yield null and are skipped, so the stored list can
                // be shorter than config.levelConfigs.
                TalentBasicConfig basic = LoadTalentBasic(config.levelConfigs[i].basic);
                if (basic != null)
                {
                    levelConfigs.Add(basic);
                }
            }
            Game.assetsComponent.talentBasic.Add(config.name, levelConfigs);
        }
    }

    private TalentBasicConfig LoadTalentBasic(string path)
    {
        // Unlike the other loaders, this path comes from the data file location and is used
        // without adding ".config".
        string fullName = Utility.getDataFilePath(path);
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            TalentBasicConfig config = JsonMapper.ToObject<TalentBasicConfig>(fileContent);    
            return config;
        }
        return null;
    }

    private void LoadIconItem(string path)
    {
        string fullName = Utility.getStreamAssetConfigPath(path + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            fileContent = RemoveVersonHeader(fileContent);
            IconConfigList index = JsonMapper.ToObject<IconConfigList>(fileContent);
            // Icon data is initialised only when at least one icon was parsed.
            if (index != null && index.icons.Count > 0)
            {
                Game.assetsComponent.InitIconData(index);
            }
        }
    }

    private void LoadShopItem(string path)
    {
        string fullName = Utility.getStreamAssetConfigPath(path + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            fileContent = RemoveVersonHeader(fileContent);
            // The header-stripped text is a JSON object whose keys become the cache keys for each
            // ShopItemConfig.
            Dictionary<string, ShopItemConfig> index = JsonMapper.ToObject<Dictionary<string, ShopItemConfig>>(fileContent);
            if (index != null && index.Count > 0)
            {
                foreach (KeyValuePair<String, ShopItemConfig> kvp in index)
                {
                    DataCache.AddToMemoryAsset<ShopItemConfig>(kvp.Key, kvp.Value);
                }
            }
        }
    }

    /// <summary>
    /// Removes the leading fields by deleting from the first double quote up to and including the
    /// second comma. For example, {"resVersion":"5","v":1,"items":[]} becomes {"items":[]}. The
    /// Contains check looks anywhere in the text, but the removal always works from the start.
    /// </summary>
    private string RemoveVersonHeader(string jsonText)
    {
        if (!jsonText.Contains("resVersion"))
        {
            return jsonText;
        }
        int i = -1;
        int j = -1;
        i = jsonText.IndexOf("\"");
        j = jsonText.IndexOf(",");
        j = jsonText.IndexOf(",", j + 1);
        return jsonText.Remove(i, j - i + 1);
    }

    private void LoadGalleryHome(string name)
    {
        string fullName = Utility.getStreamAssetConfigPath(name + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            // Gallery configs are parsed whole, with no version header stripping.
            GalleriesInfoList index = JsonMapper.ToObject<GalleriesInfoList>(fileContent);
            Game.assetsComponent.InitHomeData(index);
        }
    }

    private void LoadGalleryShop(string name)
    {
        string fullName = Utility.getStreamAssetConfigPath(name + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            GalleriesInfoList index = JsonMapper.ToObject<GalleriesInfoList>(fileContent);
            Game.assetsComponent.InitShopData(index);
        }
    }

    /// <summary>
    /// The index file lists keys, and each key is registered with the path of its own config file
    /// rather than parsed here. Returns false when the index is missing or has no key list, but
    /// LoadGameData advances progress either way.
    /// </summary>
    private bool LoadEquipmentIntoCache(string name)
    {
        string fullName = Utility.getStreamAssetConfigPath(name + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            ConfigIndexList index = JsonMapper.ToObject<ConfigIndexList>(fileContent);
            if (index != null && index.keyList != null)
            {
                for (int i = 0, imax = index.keyList.Length; i < imax; i++)
                {
                    string path = index.keyList[i];
                    string diskPath = Utility.getStreamAssetConfigPath(path + ".config");
                    DataCache.AddToDiskAsset<EquipmentInfoConfig>(path, diskPath);
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Same index-driven registration as LoadEquipmentIntoCache, typed as UserSkillInfoConfig.
    /// </summary>
    private bool LoadSkillIntoCache(string name)
    {
        string fullName = Utility.getStreamAssetConfigPath(name + ".config");
        if (fullName != null && System.IO.File.Exists(fullName))
        {
            string fileContent = File.ReadAllText(fullName);
            ConfigIndexList index = JsonMapper.ToObject<ConfigIndexList>(fileContent);
            if (index != null && index.keyList != null)
            {
                for (int i = 0, imax = index.keyList.Length; i < imax; i++)
                {
                    string path = index.keyList[i];
                    string diskPath = Utility.getStreamAssetConfigPath(path + ".config");
                    DataCache.AddToDiskAsset<UserSkillInfoConfig>(path, diskPath);
                }
                return true;
            }
        }
        return false;
    }

    #region http client url
    // 客户端升级所需下载的url
    public string getUrlBase(string basename)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder(255);
        // The Constant format string is filled with the asset server name and port, and the file
        // name is appended after it.
        sb.AppendFormat(Constant.RES_SERVER_BASE_FORMAT_PATH, Constant.g_httpAssetServerName, Constant.g_httpAssetServerPort);
        sb.Append(basename);
        return sb.ToString();
    }

    public string getUrl(string funname, System.Collections.Generic.Dictionary<string, string> parameters)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // The URL is filled entirely from the Constant format with server name, port, platform,
        // version and current language.
        sb.AppendFormat(Constant.RES_SERVER_FORMAT_PATH, Constant.g_httpAssetServerName, Constant.g_httpAssetServerPort,
                        Utility.getPlatformInfo(), Utility.getVerions(),Utility.GetCurrentLanguage(true));
        return sb.ToString();
    }

    #endregion

    public IEnumerator downLoadFromUrl(string name)
    {
        // Only the last segment of the URL path is kept, and the query is not part of
        // AbsolutePath, so ".../a/b.zip?x=1" saves as b.zip.
        string filename = Path.GetFileName(new Uri(name).AbsolutePath);

        using (WWW www = new WWW(name))
        {
            yield return www;
            // The file is written only when the request has no error, and an existing file of the
            // same name is overwritten.
            if (string.IsNullOrEmpty(www.error))
            {
                string targetPath = Utility.getDataFilePath(filename);
                File.WriteAllBytes(targetPath, www.bytes);
            }
        }
    }
}
