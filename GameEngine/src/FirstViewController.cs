/*
 * Runs the startup screen through a chain of stages: checking for a resource upgrade, downloading
 * it, loading game data, activating an account, connecting to the login server, and finally
 * showing the play button. mStage holds the current step. Each transition sets mStage and then
 * calls RefreshStage, which first uses ClearAll to cancel tweens, coroutines and progress
 * subscriptions, and then starts the handler for that stage. Results arrive through
 * GameAPIComponent callbacks and through the native listeners registered in OnEnable. Most
 * failures open a prompt whose confirmation calls RefreshStage again, which retries the stage
 * still held in mStage. Progress bars are drawn by moving displayProgress toward targetProgress,
 * which the download callback updates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using com.galralor;
using LitJson;
using UnityEngine;

public class FirstViewController : UIViewController
{
    public UISprite checkBg;
    public GameObject checkUpgradePanel;
    public UILabel checkUpgradeLabel;
    public GameObject checkUpgradeSprite;
    public GameObject upgradingPanel;
    public UISprite upgradingProgress;
    public UILabel upgradingProgressLabel;
    public GameObject loadingPanel;
    public UISprite loadingProgress;
    public UILabel loadingLabel;
    public GameObject activatePanel;
    public UIInput activateInput;
    public UIButton activateButton;
    public GameObject connectServerPanel;
    public Transform heroesIconTrans;
    public Transform playButtonTrans;
    public UIButton playButton;
    public UILabel totalStatusLabel;

    /// <summary>
    /// Current step of the startup sequence. It starts at None, so the first refresh unpacks the
    /// bundled archives instead of checking for an upgrade.
    /// </summary>
    private Stage mStage = Stage.None;
    /// <summary>
    /// Entries read from zipFileList.json. The list is replaced on every DeCompressGameFile call
    /// that gets past the existing-folder check.
    /// </summary>
    private List<FileData> m_listZipName = new List<FileData>();
    /// <summary>
    /// Set true by EndUpgradeResource once the downloaded resources are decompressed.
    /// WaitingForHttpComplete polls it, and ParpareLoading uses it to choose whether the background
    /// restarts at 2x2 or tweens from its current size.
    /// </summary>
    private bool hasDownload = false;
    /// <summary>
    /// Fraction currently drawn on the upgrade bar. BeginHandleCommomProgressChanged raises it in
    /// 0.01 steps until it passes targetProgress, and both values are zeroed when a progress phase
    /// starts or ends.
    /// </summary>
    float displayProgress = 0;
    float targetProgress = 0;

    private string m_strResPath = string.Empty;
    private string m_strDesPath = string.Empty;

    /// <summary>
    /// Id returned by ProxyCirclineProgressDialog.Open. It is kept so the activation response
    /// handler can close that same dialog.
    /// </summary>
    int activateProgressWindowID;


    /// <summary>
    /// Shape of each zipFileList.json entry. LitJson maps the entry's name field into it.
    /// </summary>
    private struct FileData
    {
        public string name;
    }
    #region override UIViewController

    /// <summary>
    /// Fixes the hosts and ports in Constant that the asset requests and login requests use.
    /// </summary>
    protected override void OnHandleInit()
    {
        Constant.g_httpAssetServerName = "192.168.8.29";
        Constant.g_httpAssetServerPort = 80;

        Constant.g_httpLoginServerName = "192.168.8.68";
        Constant.g_httpLoginServerPort = 4666;
    }
    /// <summary>
    /// Re-enters whatever stage mStage currently holds.
    /// </summary>
    protected override void OnHandleRefresh()
    {
        RefreshStage();
    }
    #endregion

    private string StrippingComments(string text)
    {
        Regex reCodeBlock = new Regex(@"//.*|/\*[\s\S]*?\*/");
        return reCodeBlock.Replace(text, string.Empty);
    }

    /// <summary>
    /// Each listener added here is removed in OnDisable with the same delegate, so disabling and
    /// re-enabling the object leaves one subscription per event.
    /// </summary>
    void OnEnable()
    {
        EventDelegate.Add(playButton.onClick, OnPlayButtonClicked);
        EventDelegate.Add(activateButton.onClick, OnActivateButtonClicked);

        NativeResponseHandler.addListener("Prelogin", OnPreloginResponse);
        NativeResponseHandler.addListener("ActivateAccount", OnActivateAccoutResponse);
    }
    void OnDisable()
    {
        EventDelegate.Remove(playButton.onClick, OnPlayButtonClicked);
        EventDelegate.Remove(activateButton.onClick, OnActivateButtonClicked);

        NativeResponseHandler.removeListener("Prelogin", OnPreloginResponse);
        NativeResponseHandler.removeListener("ActivateAccount", OnActivateAccoutResponse);
    }

    /// <summary>
    /// Unpacks the archives listed in StreamingAssets into the data folder. Each load is awaited by
    /// spinning on isDone, so the method returns only after every read has finished or one has
    /// failed.
    /// </summary>
    public void DeCompressGameFile()
    {
        m_strResPath = Application.persistentDataPath;
        Debug.Log("SrcPath==============================>:" + m_strResPath);
        // The trailing slash is kept so the path can be passed as a folder prefix to
        // ZipHelper.UnZip.
        m_strDesPath = Utility.getDataFilePath(string.Empty) + "/";
        Debug.Log("DesPath==============================>:" + m_strDesPath);

        //如果客户端是运行的更新后的程序，就不需要解压缩
        if (Directory.Exists(m_strDesPath))
        {
            return;
        }
        // Cleared before reassignment so a repeated call starts from an empty list.
        m_listZipName.Clear();
        string listPath = Application.streamingAssetsPath + Path.DirectorySeparatorChar + "zipFileList.json";
        Debug.Log("ListPath==============================>:"+listPath);
        WWW listWWW = new WWW(listPath);
        // Blocks the calling thread until the list request completes.
        while (!listWWW.isDone) { }
        string jsonContent = System.Text.Encoding.Default.GetString(listWWW.bytes);
        Debug.Log("Content======================================>"+jsonContent);
        // An empty JSON array yields zero entries, so the loop below does nothing.
        m_listZipName = JsonMapper.ToObject<List<FileData>>(jsonContent);

        Debug.LogWarning("zipCount:" + m_listZipName.Count);
        int loopCounter = m_listZipName.Count;
        string zipName=string.Empty;
        string zipFullNamePath=string.Empty;
        for (int i = 0; i < loopCounter; i++)
        {
            zipName = m_listZipName[i].name;
            zipFullNamePath = Application.streamingAssetsPath + "/" + zipName;
            Debug.LogWarning("ZipName:" + zipName);
            Debug.LogWarning("ZipFullNamePath:" + zipFullNamePath);
            WWW www = new WWW(zipFullNamePath);
            while (!www.isDone) { }
            // Stops at the first archive that fails to load. Archives earlier in the list stay
            // unpacked, and later ones are skipped.
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogWarning("error:" + www.error + ";Error Zip Name:" + zipName);
                return;
            }

            // Unpacks the downloaded archive bytes into m_strDesPath.
            ZipHelper.UnZip(m_strDesPath, null, true, www.bytes);
        }
    }

    /// <summary>
    /// Recursively walks deleteDirectory and deletes only files whose extension is exactly ".zip"
    /// (a case-sensitive comparison). Other files and every directory are left in place.
    /// </summary>
    void DeleteFolder(string deleteDirectory)
    {
        if (Directory.Exists(deleteDirectory))
        {
            string[] entries = Directory.GetFileSystemEntries(deleteDirectory);
            foreach (string entry in entries)
            {
                if (File.Exists(entry))
                {
                    // DirectoryInfo is built on a file path here only to read its Extension.
                    DirectoryInfo info = new DirectoryInfo(entry);
                    if (info.Extension.Equals(@".zip"))
                        File.Delete(entry);
                }
                else
                {
                    DeleteFolder(entry);
                }
            }
        }
    }

    /// <summary>
    /// Central dispatcher. It clears the previous stage's tweens, coroutines and panels, then
    /// starts the work for mStage.
    /// </summary>
    void RefreshStage()
    {
        ClearAll();

        switch (mStage)
        {
            case Stage.None:
                // The None stage opens the IP selection dialog and unpacks the bundled files.
                // mStage is left at None, and nothing in this class moves past it except Begin.
                ProxySelectIPModule.Open(this.gameObject);

                DeCompressGameFile();
                break;
            case Stage.CheckUpgrade:
                StartCoroutine(StartCheckUpgrade());
                break;
            case Stage.Upgrading:
                ParpareUpgrading();
                break;
            case Stage.Loading:
                ParpareLoading();
                break;
            case Stage.Activate:
                PrepareActivateCheck();
                break;
            case Stage.ConnectServer:
                StartCoroutine(ParpareConnectServer());
                break;
            case Stage.Done:
                CheckLoginStatus();
                break;
        }
    }

    /// <summary>
    /// Cancels running tweens and coroutines, hides the stage panels and resets the label alpha. It
    /// also drops both progress handlers; removing a handler that was never added has no effect, so
    /// this is done on every refresh.
    /// </summary>
    void ClearAll()
    {
        LeanTween.cancel(cachedGameObject);
        StopAllCoroutines();

        checkUpgradePanel.SetActive(false);
        upgradingPanel.SetActive(false);
        loadingPanel.SetActive(false);
        connectServerPanel.SetActive(false);
        totalStatusLabel.alpha = 1f;

        GameAPIComponent.eventDownLoadProgress -= OnUpgradingProgress;
        GameAPIComponent.onDataLoadProgress -= OnDataLoadingProgress;
    }
    void SpriteWidthUpdate(float value)
    {
        checkBg.width = Mathf.RoundToInt(value);
    }

    void SpriteHeightUpdate(float value)
    {
        checkBg.height = Mathf.RoundToInt(value);
    }

    /// <summary>
    /// Animates the background open and then moves on to CheckUpgrade. checkBg starts at 2x2 and
    /// transparent. After 0.1 s it becomes visible, its width grows from 2 to 510 over 0.3 s, and
    /// its height grows from 2 to 390 over the next 0.3 s, so the panel opens sideways first and
    /// then downward.
    /// </summary>
    IEnumerator ParpareCheckUpgrade()
    {
        checkBg.width = 2;
        checkBg.height = 2;
        checkBg.alpha = 0;
        ResetStatusLabelToLoading();
        yield return new WaitForSeconds(0.1f);
        checkBg.alpha = 1f;
        LeanTween.value(gameObject, SpriteWidthUpdate, 2, 510, 0.3f);
        LeanTween.value(gameObject, SpriteHeightUpdate, 2, 390, 0.3f).setDelay(0.3f).setOnComplete(() =>
        {
            mStage = Stage.CheckUpgrade;
            RefreshStage();
        });
    }

    /// <summary>
    /// Shows the spinning check icon, waits one second and then requests the resource list, with
    /// EndCheckUpgrade as the callback. The spin tween loops until ClearAll cancels it at the next
    /// refresh.
    /// </summary>
    IEnumerator StartCheckUpgrade()
    {
        ResetStatusLabelToLoading();
        checkUpgradePanel.SetActive(true);

        // Rotates the icon from 0 to -360 degrees every second, restarting at 0 on each loop.
        LeanTween.value(gameObject, OnCheckSpriteRotate, 0f, -360f, 1.0f).setLoopClamp();
        yield return new WaitForSeconds(1.0f);
        GameAPIComponent api = Game.assetsComponent.getApiComponent();
        api.BeginGetLoadResourceList(EndCheckUpgrade);
    }
    /// <summary>
    /// Routes the resource-list result: an upgrade goes to Upgrading, no upgrade goes to Loading,
    /// and any failure shows a prompt that retries CheckUpgrade.
    /// </summary>
    void EndCheckUpgrade(GameAPIComponent.GetResourceListAsyncResult result)
    {
        if (result.requestSuccessed)
        {
            if (result.statusCode == HttpStatusCode.OK)
            {
                if (result.isNeedUpgrade)
                {
                    mStage = Stage.Upgrading;

                }
                else
                {
                    // With hasDownload false, ParpareLoading restarts the background at 2x2.
                    hasDownload = false;
                    mStage = Stage.Loading;
                }
                RefreshStage();
            }
            else
            {
                // An HTTP status other than OK is shown with its code. Confirming calls
                // RefreshStage while mStage is still CheckUpgrade, which repeats the check.
                ProxyPromptDialog.Open(string.Format("{0}({1})",Utility.LocalString("110010") ,result.statusCode), RefreshStage);
            }
        }
        else
        {
            // A timeout and any other WebException get separate messages; both retry the check
            // when confirmed.
            if (result.exception is WebException)
            {
                WebException we = result.exception as WebException;
                if (we != null)
                {
                    if (we.Status == WebExceptionStatus.Timeout)
                    {
                        ProxyPromptDialog.Open(Utility.LocalString("110011"), RefreshStage);
                    }
                    else
                    {
                        ProxyPromptDialog.Open(Utility.LocalString("110012"), RefreshStage);
                    }
                    return;
                }

            }
            // Any other exception is logged with its stack trace and shown with its message.
            GenexLogger.LogError("unhandled exception:" + result.exception.Message + "[==========]" + result.exception.StackTrace);
            ProxyPromptDialog.Open(string.Format("{0}:{1}",Utility.LocalString("110013") ,result.exception.Message), RefreshStage);
        
        }
    }

    void OnCheckSpriteRotate(float value)
    {
        checkUpgradeSprite.transform.localEulerAngles = new Vector3(0F, 0F, value);
    }

    /// <summary>
    /// Restarts the background at 2x2 and opens it to 510x230, then starts the download once the
    /// height tween finishes.
    /// </summary>
    void ParpareUpgrading()
    {
        checkBg.width = 2;
        checkBg.height = 2;
        checkBg.alpha = 1;
        ResetStatusLabelToLoading();
        LeanTween.value(gameObject, SpriteWidthUpdate, 2, 510, 0.3f);
        LeanTween.value(gameObject, SpriteHeightUpdate, 2, 230, 0.3f).setDelay(0.3f).setOnComplete(() =>
        {
            StartCoroutine(StartUpgrading());
        });
    }
    /// <summary>
    /// Resets the bar and hasDownload, and assigns the progress handler with =, which replaces any
    /// earlier subscriber. It then starts the bar animation before the download request, so
    /// progress reported by the download is drawn as it arrives.
    /// </summary>
    IEnumerator StartUpgrading()
    {
        upgradingPanel.SetActive(true);
        upgradingProgressLabel.text = "0%";
        upgradingProgress.fillAmount = 0F;
        hasDownload = false;
        GameAPIComponent.eventDownLoadProgress = OnUpgradingProgress;
        displayProgress = 0F;
        targetProgress = 0F;


        StartCoroutine(BeginHandleCommomProgressChanged(upgradingProgress, upgradingProgressLabel, EndHandleUpgradeProgressChanged));


        Game.assetsComponent.getApiComponent().BeginUpgradeResource(EndUpgradeResource);



        yield return new WaitForEndOfFrame();

    }
    /// <summary>
    /// Called when the animated bar has passed 100%. The download may still be decompressing at
    /// that point, so this waits for hasDownload before moving to Loading.
    /// </summary>
    void EndHandleUpgradeProgressChanged()
    {
        displayProgress = 0F;
        targetProgress = 0F;
        GameAPIComponent.eventDownLoadProgress = null;
        StartCoroutine(WaitingForHttpComplete());
    }
    /// <summary>
    /// Polls hasDownload once per frame, then advances to Loading.
    /// </summary>
    IEnumerator WaitingForHttpComplete()
    {
        while (!hasDownload)
        {
            yield return new WaitForEndOfFrame();
        }
        mStage = Stage.Loading;
        RefreshStage();
    }
    /// <summary>
    /// Handles the end of the upgrade download. Success sets hasDownload, which releases
    /// WaitingForHttpComplete. On failure each prompt's confirmation calls RefreshStage with mStage
    /// still at Upgrading, so the download starts again from zero.
    /// </summary>
    void EndUpgradeResource(GameAPIComponent.UpgradeResourceAsyncResult result)
    {
        GenexLogger.Log("finished then loading.");

        // Detaches the progress handler so late progress events no longer move targetProgress.
        GameAPIComponent.eventDownLoadProgress = null;

        if (result.decompressSuccessed)
        {
            hasDownload = true;
        }
        else
        {
            if (result.requestSuccessed)
            {
                if (result.statusCode != HttpStatusCode.OK)
                {
                    ProxyPromptDialog.Open(string.Format("{0}({1})", Utility.LocalString("110010"), result.statusCode), RefreshStage);
                    return;
                }
            }
            else
            {
                if (result.exception != null)
                {
                    if (result.exception is WebException)
                    {
                        WebException we = result.exception as WebException;
                        if (we != null)
                        {
                            if (we.Status == WebExceptionStatus.Timeout)
                            {
                                ProxyPromptDialog.Open(Utility.LocalString("110011"), RefreshStage);
                            }
                            else
                            {
                                ProxyPromptDialog.Open(Utility.LocalString("110012"), RefreshStage);
                            }
                            return;
                        }
                    }

                    ProxyPromptDialog.Open(string.Format("{0}:{1}", Utility.LocalString("110013"), result.exception.Message), RefreshStage);
                }

                return;
            }


            // Reached when the request succeeded with OK but decompression failed. A prompt is
            // shown only if an exception was reported.
            if (result.exception != null)
            {
                Debug.LogError(result.exception.ToString());
                Debug.LogError(result.exception.StackTrace);
                ProxyPromptDialog.Open(Utility.LocalString("110014"), RefreshStage);
            }
        }
    }

    /// <summary>
    /// Only records the target; BeginHandleCommomProgressChanged draws the bar.
    /// </summary>
    void OnUpgradingProgress(float progress)
    {
        targetProgress = progress;
    }

    /// <summary>
    /// Without a download, the background restarts at 2x2 and opens again. After an upgrade it is
    /// already 510x230, so the tweens run from that size to the same size, and the loading panel is
    /// shown at once.
    /// </summary>
    void ParpareLoading()
    {
        ResetStatusLabelToLoading();
        if (!hasDownload)
        {
            checkBg.width = 2;
            checkBg.height = 2;
        }
        else
        {
            loadingPanel.SetActive(true);
        }
        checkBg.alpha = 1f;
        LeanTween.value(gameObject, SpriteWidthUpdate, checkBg.width, 510, 0.3f);
        LeanTween.value(gameObject, SpriteHeightUpdate, checkBg.height, 230, 0.3f).setDelay(0.3f).setOnComplete(() =>
        {
            StartCoroutine(StartLoading());
        });
    }

    /// <summary>
    /// Waits 0.5 s, then subscribes the load-progress handler. Removing before adding keeps exactly
    /// one subscription. The method then runs LoadGameData to completion and moves on.
    /// </summary>
    IEnumerator StartLoading()
    {
        loadingProgress.fillAmount = 0f;
        loadingLabel.text = "0%";
        loadingPanel.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        GameAPIComponent.onDataLoadProgress -= OnDataLoadingProgress;
        GameAPIComponent.onDataLoadProgress += OnDataLoadingProgress;
        displayProgress = 0F;
        targetProgress = 0F;
        yield return StartCoroutine(Game.assetsComponent.getApiComponent().LoadGameData());

        EndHandleLoadingProgressChanged();
    }
    /// <summary>
    /// Detaches the load-progress handler. It goes to ConnectServer when CheckToLogin returns true
    /// and to Activate otherwise. CheckToLogin is called again in ParpareConnectServer.
    /// </summary>
    void EndHandleLoadingProgressChanged()
    {
        GameAPIComponent.onDataLoadProgress -= OnDataLoadingProgress;
        displayProgress = 0F;
        targetProgress = 0F;

        if (LoginModel.Instance.CheckToLogin())
        {
            mStage = Stage.ConnectServer;
        }
        else
        {
            mStage = Stage.Activate;
        }

        RefreshStage();
    }

    /// <summary>
    /// Draws the load bar directly, with no animation. For example, 0.456 rounds to a label of 46%.
    /// </summary>
    void OnDataLoadingProgress(float progress)
    {
        targetProgress = progress;
        loadingProgress.fillAmount = progress;
        loadingLabel.text = string.Format("{0}%", Mathf.RoundToInt(progress * 100));
    }

    /// <summary>
    /// Clears the code field and shows the activation panel. ClearAll does not hide this panel;
    /// ParpareConnectServer does.
    /// </summary>
    void PrepareActivateCheck()
    {
        activateInput.value = null;
        activatePanel.SetActive(true);
    }

    /// <summary>
    /// Ignores clicks outside the Activate stage, and prompts when the field is empty. Otherwise it
    /// shows a progress dialog and sends the code; the reply comes to OnActivateAccoutResponse.
    /// </summary>
    void OnActivateButtonClicked()
    {
        if (mStage != Stage.Activate)
        {
            return;
        }

        if (string.IsNullOrEmpty(activateInput.value))
        {
            ProxyPromptDialog.Open( Utility.LocalString("110002"), null);
            return;
        }
        Game.audioComponent.playButtonClickSound();
        activateProgressWindowID = ProxyCirclineProgressDialog.Open(Utility.LocalString("110015"));
		LoginModel.Instance.Activate (activateInput.value);

    }

    /// <summary>
    /// Closes the progress dialog before anything else. Error prompts have no callback, so the
    /// stage stays at Activate and the user can try again. Status 0 saves the returned name and
    /// password and then connects after the prompt is confirmed; statuses 1 and 2 show their own
    /// messages, and any other status shows nothing.
    /// </summary>
    void OnActivateAccoutResponse(NativeMessage message)
    {
        ProxyCirclineProgressDialog.Close(activateProgressWindowID);
        activateProgressWindowID = 0;

        NativeTestActivationCodeData response = message as NativeTestActivationCodeData;

        if (!response.success)
        {
            if (response.exception == null)
            {
                ProxyPromptDialog.Open(Utility.LocalString("110013"), null);
            }
            else
            {
                if (response.exception is WebException)
                {
                    WebException we = response.exception as WebException;
                    if (we != null)
                    {
                        if (we.Status == WebExceptionStatus.Timeout)
                        {
                            ProxyPromptDialog.Open(Utility.LocalString("110011"), null);
                        }
                        else
                        {
                            ProxyPromptDialog.Open(Utility.LocalString("110012"), null);
                        }
                        return;
                    }
                }

                ProxyPromptDialog.Open(string.Format("{0}:{1}",Utility.LocalString("110013"),response.exception.Message), null);
            }
        }
        else
        {
            switch (response.status)
            {
                case 0:
                    ProxyPromptDialog.Open( Utility.LocalString("110007"), delegate
                    {
                        LoginModel.Instance.WriteUser(response.name, response.password);

                        mStage = Stage.ConnectServer;
                        RefreshStage();
                    });
                    break;
                case 1:
                    ProxyPromptDialog.Open(Utility.LocalString("110004"), null);
                    break;
                case 2:
                    ProxyPromptDialog.Open(Utility.LocalString ("110005"), null);
                    break;

            }
        }
    }

    /// <summary>
    /// Sets the background straight to 510x230 without a tween, swaps the activation panel for the
    /// connect panel, and calls CheckToLogin after one second, ignoring its return value.
    /// OnPreloginResponse handles the Prelogin native response.
    /// </summary>
    IEnumerator ParpareConnectServer()
    {


        checkBg.width = 510;
        checkBg.height = 230;
        checkBg.alpha = 1f;
        ResetStatusLabelToLoading();
        activatePanel.SetActive(false);
        connectServerPanel.SetActive(true);

        yield return new WaitForSeconds(1.0f);
        LoginModel.Instance.CheckToLogin();
    }

    /// <summary>
    /// Handles the Prelogin response whatever mStage holds. Every error prompt calls RefreshStage
    /// on confirmation to retry the current stage. A failed request with no exception is only
    /// logged.
    /// </summary>
    void OnPreloginResponse(NativeMessage message)
    {
        NativePreLoginData response = message as NativePreLoginData;

        if (response.requestSuccessed)
        {
            GenexLogger.Log("request successed");

            if (response.statusCode == HttpStatusCode.OK)
            {
                GenexLogger.Log("request http code == 200");

                if (response.preloginSuccessed)
                {
                    GenexLogger.Log("prelogin successed");

                    HandleConnectServerSuccess();
                }
                else
                {
                    GenexLogger.Log("prelogin failed, message:" + response.preloginErrorMessage);

                    HandleConnectServerFailed(response.preloginErrorMessage);
                }
            }
            else
            {
                GenexLogger.Log("request http error");

                ProxyPromptDialog.Open(string.Format("{0}({1})",Utility.LocalString("110010") ,response.statusCode), delegate
                {
                    RefreshStage();
                });
            }
        }
        else
        {


            GenexLogger.Log("request failed");

            if (response.exception != null)
            {
                GenexLogger.Log("exception is " + response.exception);
                if (response.exception is WebException)
                {
                    WebException we = response.exception as WebException;
                    if (we != null)
                    {
                        if (we.Status == WebExceptionStatus.Timeout)
                        {
                            ProxyPromptDialog.Open(Utility.LocalString("110011"), delegate
                            {
                                RefreshStage();
                            });
                        }
                        else
                        {
                            ProxyPromptDialog.Open(Utility.LocalString("110012"), delegate
                            {
                                RefreshStage();
                            });
                        }
                        return;
                    }
                }

                GenexLogger.LogError("unhandle exception : " + response.exception.Message + "[===========]" + response.exception.StackTrace);
                ProxyPromptDialog.Open(string.Format("{0}:{1}",Utility.LocalString("110013") ,response.exception.Message), delegate
                {
                    RefreshStage();
                });
            }
            else
            {
                GenexLogger.LogError("Not Implemented , stack info : " + StackTraceUtility.ExtractStackTrace());
            }

        }
    }
    /// <summary>
    /// Hides the connect panel and starts the close animation that leads to Done.
    /// </summary>
    void HandleConnectServerSuccess()
    {
        connectServerPanel.SetActive(false);

        DissmissLoginPanel();

    }
    /// <summary>
    /// Only the err_email and err_password messages are handled; they prompt and then return to
    /// Activate. Any other message shows nothing, and the connect panel stays open.
    /// </summary>
    void HandleConnectServerFailed(string message)
    {
        if ("err_email".Equals(message) || "err_password".Equals(message))
        {
            ProxyPromptDialog.Open(Utility.LocalString("110018"), delegate
            {
                mStage = Stage.Activate;
                RefreshStage();
            });
        }
    }



    /// <summary>
    /// Reverses the opening animation: the height shrinks from 230 to 2, then after 0.3 s the width
    /// shrinks from 510 to 2, and finally the stage becomes Done.
    /// </summary>
    void DissmissLoginPanel()
    {
        LeanTween.value(gameObject, SpriteHeightUpdate, 230, 2, 0.3f);
        LeanTween.value(gameObject, SpriteWidthUpdate, 510, 2, 0.3f).setDelay(0.3f).setOnComplete(() =>
        {
            mStage = Stage.Done;
            RefreshStage();
        });
    }
    /// <summary>
    /// Hides the background and swaps the heroes icon for the play button: the icon shrinks to zero
    /// height over 0.3 s, then the button grows to full height. The label fades out, its text is
    /// set by UpdateStatusLabel, and it fades back in. The second fade is delayed by 0.3 s so the
    /// two fades do not overlap.
    /// </summary>
    void CheckLoginStatus()
    {
        checkBg.alpha = 0;
        // mStage is Done here, so the heroes icon is reset to full height and the play button to
        // zero before the swap tweens run.
        ResetToHeroesIcon();
        ResetStatusLabelToLoading();
        LeanTween.scaleY(heroesIconTrans.gameObject, 0, 0.3f);
        LeanTween.scaleY(playButtonTrans.gameObject, 1, 0.3f).setDelay(0.3f);
        LeanTween.value(cachedGameObject, OnStatusAlphaUpdate, 1, 0, 0.3f).setOnComplete(() =>
        {
            UpdateStatusLabel();

        });
        LeanTween.value(cachedGameObject, OnStatusAlphaUpdate, 0, 1, 0.3f).setDelay(0.3f);
    }

    /// <summary>
    /// Shows the logged-in user's name, or a localized text when nobody is logged in.
    /// </summary>
    void UpdateStatusLabel()
    {
        if (LoginModel.Instance.IsLogin)
        {
            totalStatusLabel.text = LoginModel.Instance.CurrentUserName;
        }
        else
        {
            totalStatusLabel.text = Utility.LocalString("110008");
        }
    }
    void OnStatusAlphaUpdate(float val)
    {
        totalStatusLabel.alpha = val;
    }
    /// <summary>
    /// Accepts the click only in Done and only once the play button's grow tween has reached full
    /// height.
    /// </summary>
    void OnPlayButtonClicked()
    {
        if (mStage != Stage.Done || !Mathf.Approximately(playButtonTrans.localScale.y, 1f))
        {
            return;
        }
        Game.audioComponent.playButtonStartSound();
        AppManager.sharedAppManager.HandleLogin();
    }

    /// <summary>
    /// Shows the heroes icon at full height and collapses the play button. This runs when the stage
    /// is Done or when the icon is already collapsed.
    /// </summary>
    void ResetToHeroesIcon()
    {
        if (mStage == Stage.Done || Mathf.Approximately(heroesIconTrans.localScale.y, 0))
        {
            Vector3 scale = heroesIconTrans.localScale;
            scale.y = 1f;
            heroesIconTrans.localScale = scale;
            scale = playButtonTrans.localScale;
            scale.y = 0f;
            playButtonTrans.localScale = scale;
        }
    }
    /// <summary>
    /// The mirror of ResetToHeroesIcon: shows the play button and collapses the heroes icon, when
    /// the stage is not Done or the button is collapsed.
    /// </summary>
    void ResetToPlayIcon()
    {
        if (mStage != Stage.Done || Mathf.Approximately(playButtonTrans.localScale.y, 0))
        {
            Vector3 scale = playButtonTrans.localScale;
            scale.y = 1f;
            playButtonTrans.localScale = scale;
            scale = heroesIconTrans.localScale;
            scale.y = 0f;
            heroesIconTrans.localScale = scale;
        }
    }
    void ResetStatusLabelToLoading()
    {
        totalStatusLabel.text = "Loading...";
    }
    /// <summary>
    /// Raises displayProgress by 0.01 every 0.03 s while it is at or below targetProgress. If
    /// nothing advanced, it waits one frame so the loop never spins within a single frame. It exits
    /// once displayProgress reaches 1 and then calls onComplete. For example, with a target of 0.5
    /// the bar climbs about 50 steps, roughly 1.5 s, and then idles until the target rises. The
    /// label is clamped, so it never shows more than 100%.
    /// </summary>
    IEnumerator BeginHandleCommomProgressChanged(UISprite progress, UILabel label, Action onComplete)
    {
        bool turnInner = false;
        while (displayProgress < 1f)
        {
            while (displayProgress <= targetProgress)
            {
                turnInner = true;
                displayProgress += 0.01f;
                progress.fillAmount = displayProgress;
                label.text = string.Format("{0}%", Mathf.RoundToInt(Mathf.Clamp01(displayProgress) * 100));
                yield return new WaitForSeconds(0.03f);
            }
            if (!turnInner)
            {
                yield return new WaitForEndOfFrame();
            }
            turnInner = false;

        }
        if (onComplete != null)
        {
            onComplete();
        }
        yield return new WaitForEndOfFrame();
    }
    [Obfuscation(Exclude = true)]
    void Begin()
    {
        StartCoroutine(ParpareCheckUpgrade());
    }


    /// <summary>
    /// Listed in the order of the normal path. Upgrading is skipped when no upgrade is needed, and
    /// Activate is skipped when CheckToLogin returns true.
    /// </summary>
    private enum Stage
    {
        None,
        CheckUpgrade,
        Upgrading,
        Loading,
        Activate,
        ConnectServer,
        Done
    }
}
