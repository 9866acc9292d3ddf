using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reusable friend row that shows the friend's state and unread chat count and offers spectating.
/// </summary>
public class FriendData : UIReusableItem
{
    public UITexture head;
    public UILabel name;
    public UILabel state;
    public UISprite bgSprite;
    public UISprite select;

    public UISprite ShowNum;
    public UILabel LabelNum;

    public float UpdateTime = 0;


    public string gameId
    {
        get;
        set;
    }

    public string useName
    {
        get;
        set;
    }

    public UILabel level;
    /// <summary>
    /// Static list of the selection markers of all live rows. OnClick uses it to deselect every
    /// other row, and OnDestroy removes this row's marker.
    /// </summary>
    public static List<UISprite> all = new List<UISprite>();
    PlayerInfoInGame usrData;

    public UIButton m_uiWatchBattleBtn;

    string m_strWatchedName = string.Empty;

    // Use this for initialization
    void Start()
    {
        all.Add(select);
        if (null == m_uiWatchBattleBtn)
        {
            UnityEngine.Debug.LogError("m_uiWatchBattleBtn is null !");
            return;
        }

    }

    /// <summary>
    /// States 0, 1 and 2 cannot be spectated. Init hides the button for them too, but the state is
    /// checked again here.
    /// </summary>
    void OnWatchBattleView()
    {
        UnityEngine.Debug.LogWarning("STATE:" + usrData.gameState);
        if (usrData.gameState == 0 ||   //sleep
            usrData.gameState == 1 ||   //normal
            usrData.gameState == 2)     //gaming
        {
            return;
        }

        // show waiting dialog....
        ProxyWaitingDialog.Open("waiting......");
        ProxyWatchBattleView.GetInstance.Close();

        // The handler is added once however often this row asks, and is removed when the answer
        // comes, not in OnDestroy: Close above destroys this row's window before the answer.
        Game.lobbyMsgComponent.onTobeSpectator -= onTobeSpectatorResponse;
        Game.lobbyMsgComponent.onTobeSpectator += onTobeSpectatorResponse;
        m_strWatchedName = usrData.name;
        PlayerModel.Instance.lookPlayerName = m_strWatchedName;
        LobbyRequestHandler.requestTobeSpectator(usrData.name);        

    }

    public void onTobeSpectatorResponse(CommondTobeSpectatorResponse response)
    {
        Game.lobbyMsgComponent.onTobeSpectator -= onTobeSpectatorResponse;
        ProxyWaitingDialog.Close();
        // A result of 1 means the request was accepted and no prompt is shown. Any other result
        // shows the refusal prompt.
        if (response.result == 1)
        {
            return;
        }
        else
        {
            com.galralor.GenexLogger.Log("request watch Player is not watch.please check the player state.");
            ProxyPromptDialog.Open("该玩家不容许观战", null);
        }
    }

    void OnDestroy()
    {
        EventDelegate.Remove(m_uiWatchBattleBtn.onClick, OnWatchBattleView);
        all.Remove(select);
    }

    /// <summary>
    /// Selecting a row hides every row's marker, shows this one, and clears this friend's unread
    /// count.
    /// </summary>
    void OnClick()
    {
        Debug.LogWarning("OnClick");
        for (int i = 0; i < all.Count; i++)
            all[i].gameObject.SetActive(false);
        select.gameObject.SetActive(true);
        UIFriendView.SelectData = usrData;

        if (UIFriendView.m_DictChatNum.ContainsKey(usrData.uid))
        {
            UIFriendView.m_DictChatNum[usrData.uid] = 0;
        }
        ShowNum.alpha = 0;
        UIFriendView frendView = FindObjectOfType<UIFriendView>();
        if (frendView != null)
        {
            frendView.RefreshChat();
        }

    }

    /// <summary>
    /// Fills the row from data. Pass bIsNeedWatchbattle false to skip both the spectate button and
    /// the unread badge.
    /// </summary>
    public void Init(PlayerInfoInGame data, bool bIsNeedWatchbattle = true)
    {
        usrData = data;
        gameId = usrData.gameID;
        useName = usrData.name;
        name.text = usrData.nickName;
        level.text = data.level.ToString();
        SetHead(usrData.icon);

        int gameState = usrData.gameState;
        Debug.LogWarning("Friend State:" + usrData.gameState);
        if (bIsNeedWatchbattle)
        {
            if (gameState == 0 ||
                gameState == 1 ||
                gameState == 2)
            {
                //sleep or normal or gaming  watch hidden 
                m_uiWatchBattleBtn.gameObject.SetActive(false);
            }
            else
            {
                //OPTION / LOSE / WIN / 
                m_uiWatchBattleBtn.gameObject.SetActive(true);
                // Init can run again when the row is reused, and each call in these states adds
                // the handler again. OnDestroy removes it only once.
                EventDelegate.Add(m_uiWatchBattleBtn.onClick, OnWatchBattleView);
            }
        }

        // -1,"im离线"
        // 0,"sleep"
        // 1,"nromal"走在路上
        // 2,"gaming"游戏中。
        // 3,"ready"准备中
        // 4,"option"选择英雄中
        // 5,失败结算
        // 6,逃跑结算
        // 7,等待结算
        // 8,胜利结算
        switch (gameState)
        {
            case 0:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200220")).content;
                break;
            case 1:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200221")).content;
                break;
            case 2:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200225")).content;
                break;
            case 3:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200224")).content;
                break;
            case 4:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200222")).content;
                break;
            case 5:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200223")).content;
                break;
            case 6:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200224")).content;
                break;
            case 7:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200224")).content;
                break;
            case 8:
                state.text = PushMessageSystemHandler.spliteStringFontInfo(Utility.LocalString("200223")).content;
                break;
            default:

                break;
        }

        // State 0 is drawn dimmed. Every other state, including -1, uses the normal colors.
        if (usrData.gameState == 0)

        {
            state.color = Color.red;
            head.color = new Color(0f, 1f, 1f);
            name.color = Color.gray;
            bgSprite.color = new Color(0f, 1f, 1f);
        }
        else
        {
            state.color = Color.blue;
            head.color = Color.white;
            name.color = new Color(0f, 1f, 1f);
            bgSprite.color = Color.white;
        }

        if (bIsNeedWatchbattle == false)
        {
            return;
        }

        if (UIFriendView.m_DictChatNum.ContainsKey(usrData.uid))
        {
            if (UIFriendView.m_DictChatNum[usrData.uid] > 0)
            {
                ShowNum.alpha = 1;
                LabelNum.text = UIFriendView.m_DictChatNum[usrData.uid].ToString();
            }
            else
            {
                ShowNum.alpha = 0;
            }
        }
        else
        {
            ShowNum.alpha = 0;
        }
    }

    /// <summary>
    /// The icon is matched against the icon list ids; with no match the head shows no texture.
    /// </summary>
    void SetHead(string icon)
    {

        string iconName = Utility.GetSummonerImage(icon);
        Texture value = Game.autoTextureComponent.Retain(iconName);
        head.mainTexture = value;
    }




    protected override void OnReset()
    {
        gameId = null;
        useName = null;
        name.text = null;
        state.text = null;

    }

    /// <summary>
    /// Polls the shared chat counts every half second, so the badge follows new messages without an
    /// event.
    /// </summary>
    void Update()
    {
        UpdateTime += Time.deltaTime;
        if (UpdateTime > 0.5f && usrData != null)
        {
            UpdateTime = 0;
            // A missing entry or a count of zero hides the badge.
            if (UIFriendView.m_DictChatNum.ContainsKey(usrData.uid) && UIFriendView.m_DictChatNum[usrData.uid] > 0)
            {
                ShowNum.alpha = 1;
                LabelNum.text = UIFriendView.m_DictChatNum[usrData.uid].ToString();
            }
            else
            {
                ShowNum.alpha = 0;
            }
        }
    }

    public PlayerInfoInGame getUserData()
    {
        return usrData;
    }
}
