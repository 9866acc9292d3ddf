/*
 * Shows one saved-replay entry in a list and connects its buttons to the LookDialog on the
 * "LobbyViewPanel" object. Init copies a ViewInfo into the labels and hero icons. It shows the
 * view button or the download button depending on whether the replay's "<gameId>_0" file exists
 * locally. Deleting asks for confirmation first, then passes this item's GameObject, renamed to
 * the game id, to LookDialog.onDeleteItemClick.
 */
using System.Collections.Generic;
using Protobuf;
using ProtoBuf;
using System.IO;
using System;
using UnityEngine;

using ICSharpCode.SharpZipLib.Zip;

public class InitDialogListItem : MonoBehaviour
{
    public string parentName;
    public UILabel textLable;
    public UILabel titleNameLable;
    public UILabel viewTimeLable;
    public UILabel gameTimeLable;
    public UILabel LkillLable;
    public UILabel RkillLable;
    public UILabel fileSizeLable;
    public UILabel popularityLable;
    public UITexture[] LeftHeadTextures;
    public UITexture[] RightHeadTextures;
    public UIButton delteBtn;
    public UIButton viewBtn;
    public UIButton downBtn;
    public ViewInfo info;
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
        EventDelegate.Add(delteBtn.onClick, onDeleteItem);
    }

    void OnDisable()
    {
        EventDelegate.Remove(delteBtn.onClick, onDeleteItem);
    }

    public void Init(ViewInfo p_info)
    {
        info = p_info;
        parentName = p_info.gameId;
        gameObject.name = p_info.gameId;
        // The text labels are written only when all seven are assigned; otherwise all seven are
        // skipped, while icons and buttons are still set.
        if (titleNameLable != null &&
        viewTimeLable != null &&
        gameTimeLable != null &&
        LkillLable != null &&
        RkillLable != null &&
        fileSizeLable != null &&
        popularityLable != null)
        {
            titleNameLable.text = p_info.videoName;
            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0);
            long lTime = startTime.Ticks;
            // endTime is treated as milliseconds since 1970. Each millisecond is 10000 ticks,
            // added to the ticks of the 1970 start, and the result is shifted by 8 hours before
            // only its date part is shown.
            long time1 = lTime + p_info.endTime * 10000;
            DateTime time = new DateTime(time1).AddHours(8);
            viewTimeLable.text = time.ToShortDateString().ToString();
            // gameDuration in milliseconds becomes minutes and seconds with no zero padding, so
            // 125000 shows "2:5".
            int minute = (int)(p_info.gameDuration / 1000) / 60;
            int second = (int)(p_info.gameDuration / 1000) % 60;
            gameTimeLable.text = minute.ToString() + ":" + second.ToString();
            LkillLable.text = p_info.campAKills.ToString();
            RkillLable.text = p_info.campBKills.ToString();
            fileSizeLable.text = p_info.fileSize.ToString();
            popularityLable.text = p_info.downloadCount.ToString();
        }

        // Icons are set for as many players as both the camp list and the texture slots allow; any
        // further slots keep their previous texture.
        for (int i = 0; i < info.campAPlayers.Length && i < LeftHeadTextures.Length; ++i)
        {
            playListInfo player = info.campAPlayers[i];
            HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(player.hero);
            Texture icon = Game.autoTextureComponent.Retain(config.iconSmall);
            LeftHeadTextures[i].mainTexture = icon;
        }

        for (int i = 0; i < info.campBPlayers.Length && i < RightHeadTextures.Length; ++i)
        {
            playListInfo player = info.campBPlayers[i];

            HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(player.hero);
            Texture icon = Game.autoTextureComponent.Retain(config.iconSmall);

            RightHeadTextures[i].mainTexture = icon;
        }
        delteBtn.gameObject.SetActive(true);
        //判断本地文件是否存在
        if (findLocalFile(p_info.gameId))
        {
            viewBtn.gameObject.SetActive(true);
            downBtn.gameObject.SetActive(false);
        }
        else
        {
            viewBtn.gameObject.SetActive(false);
            downBtn.gameObject.SetActive(true);
        }


        // The listeners are wired only if the panel and its LookDialog are found; otherwise
        // nothing here connects the view and download buttons.
        GameObject go = GameObject.Find("LobbyViewPanel");
        if (go != null)
        {
            LookDialog cp = go.GetComponent<LookDialog>();

            if (cp != null)
            {
                UIEventListener viewListener = UIEventListener.Get(viewBtn.gameObject);
                viewListener.onClick += cp.onPlayVeiwClick;


                UIEventListener dowdListener = UIEventListener.Get(downBtn.gameObject);
                dowdListener.onClick += cp.onDowdViewClick;

            }

        }

    }


    /// <summary>
    /// Looks for "&lt;fileID&gt;_0" under the path returned by Utility.getDataViewPath; for id 42
    /// that is "42_0".
    /// </summary>
    public bool findLocalFile(string fileID)
    {
        string fileName = fileID + "_0";
        string strFilePath = Utility.getDataViewPath(fileName);
        if (File.Exists(strFilePath))
        {
            return true;
        }
        return false;
    }

    public void onDeleteItem()
    {

        ProxyConfirmDialog.Open("are you sure delte this file", onConfirmOKClick, onConfirmCancelClick);
    }

    /// <summary>
    /// The deletion itself is left to LookDialog; if the panel or its component is not found,
    /// confirming does nothing.
    /// </summary>
    private void onConfirmOKClick()
    {
        GameObject go = GameObject.Find("LobbyViewPanel");
        if (go != null)
        {
            LookDialog cp = go.GetComponent<LookDialog>();

            if (cp != null)
            {
                cp.onDeleteItemClick(gameObject);
            }

        }
    }


    private void onConfirmCancelClick()
    {
    }
}
