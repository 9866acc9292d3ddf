/*
 * Row view for a recording stored on the server. It shows the same match summary as the local row,
 * then picks its buttons from whether a local copy exists with a matching MD5: play and trash when
 * it does, download when it does not. Download fetches a zip for the gameId, shows progress on the
 * fill sprite each frame, unpacks it into the recordings folder, then clears the downloading flag
 * and checks the file again. _isDownloading and _isFileAlready guard the download click, so a
 * second download cannot start while one is running or after the file is present.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;

public class NewRemoteRecordingCell : MonoBehaviour {

    public UILabel recordNameLbl;
    public UILabel recordUploaderLbl;
    public UILabel blueGoalLbl;
    public UILabel purpleGoalLbl;
    public UILabel gameRecordDurationLbl;
    public UITexture[] blueHeaders;
    public UILabel blueSideResultLbl;
    public UITexture[] purpleHeaders;
    public UILabel purpleSideResultLbl;
    public GameObject playButtonObject;
    public UIButton playButton;
    public GameObject trashButtonObject;
    public UIButton trashButton;
    public GameObject downloadButtonObject;
    public UIButton downloadButton;
    public GameObject downloadingStatusObject;
    public UISprite downloadingFgSprite; // fillAmount

    private ViewInfo _viewInfo;
    /// <summary>
    /// True from the download click until the coroutine ends, whether or not the download
    /// succeeded.
    /// </summary>
    private bool _isDownloading;
    /// <summary>
    /// Cached result of the last MD5 check in UpdateStatus. The download click reads this value
    /// instead of checking the disk again.
    /// </summary>
    private bool _isFileAlready;

    public Action<Transform, string> onTrashNotify;
    public Action<string> onPlayNotify;
    public Action onDownloadFinished;

    void OnDestroy()
    {
        ClearAll();
    }

    public void UpdateView(ViewInfo info_)
    {
        _viewInfo = info_;
        recordNameLbl.text = _viewInfo.videoName;
        Debug.Log("videoName = " + _viewInfo.videoName);
        blueGoalLbl.text = _viewInfo.campAKills.ToString();
        purpleGoalLbl.text = _viewInfo.campBKills.ToString();
        // Splits the millisecond duration into whole minutes and remaining seconds: 125000 ms
        // gives 2 minutes and 125 % 60 = 5 seconds, shown as 02:05.
        gameRecordDurationLbl.text = string.Format("{0:D2}:{1:D2}", (long)_viewInfo.gameDuration / 60000, (long)_viewInfo.gameDuration / 1000 % 60);
        SetResultLbl("CAMPA", blueSideResultLbl);
        SetResultLbl("CAMPB", purpleSideResultLbl);
        LoadHeaders(_viewInfo.campAPlayers, blueHeaders);
        LoadHeaders(_viewInfo.campBPlayers, purpleHeaders);
        // Runs after the summary because it needs _viewInfo.gameId and md5 to find and check the
        // local file.
        UpdateStatus();
    }

    void SetResultLbl(string camp, UILabel resultLbl)
    {
        if (string.Equals(_viewInfo.winCamp, camp))
        {
            resultLbl.text = Utility.LocalString("100005");
            resultLbl.gradientTop = new Color(219.0f / 255, 196.0f / 255, 153.0f / 255, 1.0f);
            resultLbl.gradientBottom = new Color(173.0f / 255, 120.0f / 255, 58.0f / 255, 1.0f);
            resultLbl.applyGradient = true;
        }
        else
        {
            resultLbl.text = Utility.LocalString("100006");
            resultLbl.gradientTop = new Color(209.0f / 255, 91.0f / 255, 116.0f / 255, 1.0f);
            resultLbl.gradientBottom = new Color(109.0f / 255, 37.0f / 255, 35.0f / 255, 1.0f);
        }
    }

    void LoadHeaders(playListInfo[] campPlayers, UITexture[] headers)
    {
        // Up to three icons per camp. Each is retained here and released by ClearAll when the cell
        // is destroyed.
        for (int i = 0, imax = Mathf.Min(campPlayers.Length, 3); i < imax; i++)
        {
            playListInfo pInfo = campPlayers[i];
            var heroInfo = Game.assetsComponent.getHeroInfoConfigForID(pInfo.hero);
            Texture texture = Game.autoTextureComponent.Retain(heroInfo.iconSmall);
            headers[i].mainTexture = texture;
        }
    }

    void OnEnable()
    {
        EventDelegate.Add(trashButton.onClick, OnTrashButtonClicked);
        EventDelegate.Add(playButton.onClick, OnPlayButtonClicked);
        EventDelegate.Add(downloadButton.onClick, OnDownloadButtonClicked);
    }

    void OnDisable()
    {
        EventDelegate.Remove(trashButton.onClick, OnTrashButtonClicked);
        EventDelegate.Remove(playButton.onClick, OnPlayButtonClicked);
        EventDelegate.Remove(downloadButton.onClick, OnDownloadButtonClicked);
    }

    void OnTrashButtonClicked()
    {
        if (onTrashNotify != null && _viewInfo != null)
        {
            onTrashNotify(this.transform, _viewInfo.gameId);
            // Checks the disk again after the listener runs, so if the listener deleted the file,
            // the row switches back to the download button.
            UpdateStatus();
        }
    }

    void OnPlayButtonClicked()
    {
        if (onPlayNotify != null && _viewInfo != null)
        {
            onPlayNotify(_viewInfo.gameId);
        }
    }

    void OnDownloadButtonClicked()
    {
        // Both guards ignore the click: there is no download when the verified file is present,
        // and no second coroutine while one is running.
        if (_isFileAlready)
        {
            return;
        }
        if (_isDownloading)
        {
            return;
        }
        _isDownloading = true;
        // The download button is hidden before the coroutine starts. UpdateStatus leaves every
        // button untouched while _isDownloading is true, so the progress view stays up until the
        // coroutine ends.
        downloadButtonObject.SetActive(false);
        downloadingStatusObject.SetActive(true);
        StartCoroutine(StartDownloadVideo(OnDownloadProcess));
    }

    void OnDownloadProcess(float progress)
    {
        // Ignores progress reports that arrive after the download is marked finished.
        if (!_isDownloading)
        {
            return;
        }
        downloadingFgSprite.fillAmount = progress;
    }

    IEnumerator StartDownloadVideo(Action<float> onProcessNotify)
    {
        string Url = Constant.ViewFileUrl + _viewInfo.gameId + ".zip";
        using (WWW www = new WWW(Url))
        {
            var lastProcess = 0.0f;
            // Polls once per frame. lastProcess keeps the last value seen before isDone became
            // true.
            while (!www.isDone)
            {
                lastProcess = www.progress;
                if (onProcessNotify != null)
                {
                    onProcessNotify(lastProcess);
                }
                yield return new WaitForEndOfFrame();
            }

            // Makes the bar end full even when the final poll reported less than 1.
            if (lastProcess < 1.0f && onProcessNotify != null)
            {
                onProcessNotify(1.0f);
            }

            // Only an empty error string counts as success. On failure nothing is written, and
            // UpdateStatus later shows the download button again.
            if (string.IsNullOrEmpty(www.error))
            {
                string path = Utility.getDataViewPath(string.Empty);
                DecompressionFile(www.bytes, path);

                if (onDownloadFinished != null)
                {
                    onDownloadFinished();
                }
            }
        }

        // Runs on both success and failure, so the guard is lifted and UpdateStatus checks the
        // unpacked file against md5.
        _isDownloading = false;
        UpdateStatus();
    }

    void ClearAll()
    {
        for (int i = 0, imax = blueHeaders.Length; i < imax; i++)
        {
            AutoTextureManager.ReleaseUITexture(blueHeaders[i]);
        }

        for (int i = 0, imax = purpleHeaders.Length; i < imax; i++)
        {
            AutoTextureManager.ReleaseUITexture(purpleHeaders[i]);
        }
    }

    /// <summary>
    /// Three states: a verified file shows play and trash; no file and no download in progress
    /// shows download; no file while downloading changes nothing and keeps the progress view.
    /// </summary>
    public void UpdateStatus()
    {
        _isFileAlready = IsFileAleady();
        if (_isFileAlready)
        {
            playButtonObject.SetActive(true);
            downloadingStatusObject.SetActive(false);
            downloadButtonObject.SetActive(false);
            trashButtonObject.SetActive(true);
        }
        else if (!_isDownloading)
        {
            playButtonObject.SetActive(false);
            downloadingStatusObject.SetActive(false);
            downloadButtonObject.SetActive(true);
            trashButtonObject.SetActive(false);
        }
    }

    bool IsFileAleady()
    {
        // The expected local path comes from the gameId. A file that exists but whose MD5 differs
        // from _viewInfo.md5 counts as absent.
        var path = Utility.getDataViewPath(Utility.GetSimpleRecordName(_viewInfo.gameId));
        if (!File.Exists(path))
        {
            return false;
        }
        var md5Hash = Utility.GetMD5HashFromFile(path);
        Debug.Log("md5Hash == " + md5Hash);
        return string.Equals(_viewInfo.md5, md5Hash);
    }

    /// <summary>
    /// Unpacks every zip entry into targetPathName, which is joined by plain concatenation and so
    /// must end with a separator. Any exception, such as a corrupt archive or a write failure, is
    /// logged and stops the rest of the unpacking.
    /// </summary>
    public void DecompressionFile(byte[] filebytes, string targetPathName)
    {
        try
        {
            MemoryStream ms = new MemoryStream(filebytes);
            if (ms == null)
                return;
            ZipInputStream zis = new ZipInputStream(ms);

            ZipEntry theEntry;
            int size = 1024;

            string fileName;
            FileStream streamWriter;
            if (zis != null)
            {
                while ((theEntry = zis.GetNextEntry()) != null)
                {
                    if (!Directory.Exists(targetPathName))
                    {
                        Directory.CreateDirectory(targetPathName);
                    }
                    // Only the entry's file name is kept, so folders inside the archive are
                    // flattened, and ".gxv" is added: an entry "a/123" becomes targetPathName +
                    // "123.gxv".
                    string fileRelativePath = Path.GetFileName(theEntry.Name);
                    fileName = targetPathName + fileRelativePath + ".gxv";

                    Debug.Log("path = " + fileName);
                    streamWriter = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                    while (true)
                    {
                        byte[] data = new byte[size];
                        // Copies in 1024-byte chunks until Read returns zero, which marks the end
                        // of the current entry.
                        int readSize = zis.Read(data, 0, size);
                        if (readSize > 0)
                        {
                            streamWriter.Write(data, 0, readSize);
                        }
                        else
                        {
                            // 添上Flush()修正直接读取视频可能得到的空文件------------
                            streamWriter.Flush();
                            streamWriter.Close();
                            break;
                        }
                    }
                }
                zis.Close();
                ms.Close();
            }
        }
        catch (Exception ex)
        {
            Log.LogError(ex.ToString());
        }
    }
}
