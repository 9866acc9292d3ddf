/*
 * Runs the lobby screen: it builds six tab channels through a TabViewController, shows the
 * player's header (name, level, exp bar, gold, coupons, avatar) and mirrors MessageModel's pending
 * messages as child items in a scroll view. Start subscribes to the settings button, the native
 * "Refresh_User_Data" response, lobby response 229 and the MessageModel events, and OnDestroy
 * removes each of those subscriptions. The overridden UIViewController hooks split the rest:
 * OnHandleInit builds the tabs, OnHandleAssetsLoadBeforeRefresh loads the avatar, OnHandleRefresh
 * fills labels and enters the lobby state, and OnHandleReset closes dialogs and leaves it.
 */
using UnityEngine;
using System.Collections;
using System;

public class NewLobbyViewController : UIViewController
{
    /// <summary>
    /// These aliases are the keys that link AddTabItem, SetSelect and the switch cases in the
    /// TAB_EVENT handlers; a renamed alias must change in all of them or its tab loses its caption
    /// and callbacks.
    /// </summary>
    public const string CHANNEL_ALIAS_MAIN_PAGE = "MainPage";
    public const string CHANNEL_ALIAS_START_GAME = "StartGame";
    public const string CHANNEL_ALIAS_SUMMONER = "Summoner";
    public const string CHANNEL_ALIAS_HERO = "Hero";
    public const string CHANNEL_ALIAS_RANK = "Rank";
    public const string CHANNEL_ALIAS_SOCIAL = "Social";

    public TabViewController tabView;

    public UILabel playerNameLbl;
    public UILabel playerGradeLbl;
    public UITexture playerHeaderTex;
    public UISprite playerExpSlider;
    public UILabel coinLbl;
    public UILabel gemLbl;

    public UIButton SettingButton;
    public UIScrollView m_uiMsgView;
    /// <summary>
    /// OnMessageReceive picks one of these prefab paths per message: add-friend data gets the
    /// first, every other message the invite item.
    /// </summary>
    private const string MSG_ITEM_ADD_FRIEND = "Prefabs/UI/New/Lobby/Message/AddFriendMessage";
    private const string MSG_ITEM_INVITE = "Prefabs/UI/New/Lobby/Message/InviteFriendMessage";

    // Use this for initialization
    void Start()
    {
        EventDelegate.Add(SettingButton.onClick, OnOpenSettingDialog);
        NativeResponseHandler.addListener("Refresh_User_Data", OnRefreshUserDataResponse);
        LobbyResponseHandler.addListener(229, OnChangeIcon);
        // The panel depth is forced to 2 so this message list sorts against other NGUI panels by
        // depth.
        m_uiMsgView.transform.GetComponent<UIPanel>().depth = 2;
        // The message box shows the friend requests and room invitations MessageModel holds, one item
        // each, until they are answered or removed.
        MessageModel.Instance.onMessageReceive += OnMessageReceive;
        MessageModel.Instance.onMessageRemoved += OnMessageRemoved;
        // Messages that reached the model before this view existed are replayed here so the box
        // matches the model from the start.
        foreach (NativeMessage msg in MessageModel.Instance.Message)
        {
            OnMessageReceive(msg);
        }
        ProxyDailyBonus.GetInstance.Open();
        
    }

    void OnDestroy()
    {
        LobbyResponseHandler.removeListener(229, OnChangeIcon);
        EventDelegate.Remove(SettingButton.onClick, OnOpenSettingDialog);
        NativeResponseHandler.removeListener("Refresh_User_Data", OnRefreshUserDataResponse);
        MessageModel.Instance.onMessageReceive -= OnMessageReceive;
        MessageModel.Instance.onMessageRemoved -= OnMessageRemoved;
        
        ProxyFloatingMessageModule.Hide();
        ProxyFloatingMessageModule.Close();
    }

    void OnMessageReceive(NativeMessage msg)
    {
        // Any NativeMessage that is not NativeAddFriendData, whatever its type, is shown with the
        // invite prefab.
        string item = msg is NativeAddFriendData ? MSG_ITEM_ADD_FRIEND : MSG_ITEM_INVITE;
        GameObject go = NGUITools.AddChild(m_uiMsgView.gameObject, Resources.Load(item) as GameObject);
        // The item is found again later only through its message field, which OnMessageRemoved
        // compares with the removed message.
        go.GetComponent<DetailBaseMessageControl>().UpdateView(msg);
    }

    void OnMessageRemoved(NativeMessage msg)
    {
        // Inactive children are searched too, and every item holding that message is destroyed, so
        // duplicates all go in one call.
        foreach (DetailBaseMessageControl item in m_uiMsgView.GetComponentsInChildren<DetailBaseMessageControl>(true))
        {
            if (item.message == msg)
            {
                Destroy(item.gameObject);
            }
        }
    }

    void OnRefreshUserDataResponse(NativeMessage message)
    {
        Debug.LogError("UpdatePlayerInfo");
        // Both the level block (name, grade, exp bar) and the currency block are redrawn from the
        // current PlayerModel data.
        UpdatePlayerInformationLevel1();
        UpdatePlayerInformationLevel2();
    }

    void OnChangeIcon(CommondData data)
    {
        // The icon id from the response is first stored in the player's data and pushed back
        // through UpdatePlayerInfo, then used to find the image to show.
        CommondIconData iconData = data as CommondIconData;
        PlayerInfo palyer = PlayerModel.Instance.playerData;
        palyer.Icon = iconData.icon;
        PlayerModel.Instance.UpdatePlayerInfo(palyer);
        // Linear search of iconList by id; the first match starts the texture load and stops the
        // loop, and no match leaves the header texture unchanged.
        for (int i = 0; i < Game.assetsComponent.iconList.Count; i++)
        {
            if (Game.assetsComponent.iconList[i].id.Equals(iconData.icon))
            {
                StartCoroutine(SetHead(Game.assetsComponent.iconList[i].image));
                break;
            }
        }
    }

    IEnumerator SetHead(string image)
    {
        // The texture is loaded only when the component does not already hold it; either way
        // Retain supplies the one set on the header.
        if (!Game.autoTextureComponent.Contains(image))
        {
            yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(image));
        }
        playerHeaderTex.mainTexture = Game.autoTextureComponent.Retain(image);
    }

    protected override void OnHandleInit()
    {
        InitTabView();
    }

    /// <summary>
    /// Here the icon string is matched against iconList ids, as in OnChangeIcon; with no match
    /// the header texture stays as it was.
    /// </summary>
    protected override IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour)
    {
        // A null or empty Icon skips the whole load, so the header keeps whatever texture it had.
        if (!string.IsNullOrEmpty(PlayerModel.Instance.playerData.Icon))
        {
            string key = Utility.GetSummonerImage(PlayerModel.Instance.playerData.Icon);
            if (key == null)
            {
                yield break;
            }
            if (!Game.autoTextureComponent.Contains(key))
            {
                // The load runs on the behaviour passed in rather than on this controller.
                yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(key));
            }
            playerHeaderTex.mainTexture = Game.autoTextureComponent.Retain(key);
        }
    }
    protected override void OnHandleRefresh()
    {
        Debug.LogWarning("MatchState:" + RoomModel.Instance.IsManmchine.ToString());
        Constant.SetCurrentPhase("LOBBY");
        UpdatePlayerInformationLevel1();
        UpdatePlayerInformationLevel2();
        ProxyFloatingMessageModule.Show();
        CouponPackageModel.Instance.EnterLobby();
        // The reconnect flag is cleared before the dialog opens, so later refreshes of the lobby
        // do not prompt again.
        if (Constant.isNeedReconnect)
        {
            Constant.isNeedReconnect = false;
            ProxyConfirmReconnectDialog.Open();
        }
    }
    private void InitTabView()
    {
        tabView.onTabContentInit = TAB_EVENT_Content_Init;
        tabView.onTabContentReset = TAB_EVENT_Content_Reset;
        tabView.onTabItemInit = TAB_EVENT_TabItem_Init;
        // Each call gives alias, tab button prefab and content prefab; the start-game and social
        // tabs use their own button prefabs while the other four share LobbyChannelTabItem.
        tabView.AddTabItem(CHANNEL_ALIAS_MAIN_PAGE, "Prefabs/UI/New/Lobby/LobbyChannelTabItem", "Prefabs/UI/New/Lobby/MainPage/NewMainPageContent", false);
        tabView.AddTabItem(CHANNEL_ALIAS_START_GAME, "Prefabs/UI/New/Lobby/StateGameTabItem", "Prefabs/UI/New/SelectMap/NewGameModeSelectDialog", false);
        tabView.AddTabItem(CHANNEL_ALIAS_SUMMONER, "Prefabs/UI/New/Lobby/LobbyChannelTabItem", "Prefabs/UI/New/Lobby/Summoner/NewSummonerMainView", false);
        tabView.AddTabItem(CHANNEL_ALIAS_HERO, "Prefabs/UI/New/Lobby/LobbyChannelTabItem", "Prefabs/UI/New/ShopView/Shopview", false);
        tabView.AddTabItem(CHANNEL_ALIAS_RANK, "Prefabs/UI/New/Lobby/LobbyChannelTabItem", "Prefabs/UI/PvPRankingItem/PvPUIPanel", false);
        tabView.AddTabItem(CHANNEL_ALIAS_SOCIAL, "Prefabs/UI/New/Lobby/LobbyTabItem_Friend", "Prefabs/UI/New/Friend/FriendView", false);
        // The main page is the tab selected when the lobby is built.
        tabView.SetSelect(CHANNEL_ALIAS_MAIN_PAGE);
    }

    protected override void OnHandleReset ()
    {
        ProxyManMachineModule.Close();
        ProxyNewRecordModule.Close();
        ProxyFloatingMessageModule.Hide();
        // Pairs with EnterLobby in OnHandleRefresh, and the two Close calls match those done when
        // the start-game tab content resets.
        CouponPackageModel.Instance.LeaveLobby();
    }

    /// <summary>
    /// The start-game content creates rooms through the callback the old lobby gave its mode dialog.
    /// </summary>
    private void TAB_EVENT_Content_Init(string tabAlias, GameObject itemObj)
    {
        switch (tabAlias)
        {
            case CHANNEL_ALIAS_START_GAME:
                itemObj.GetComponent<GameModeSelectDialog>().onCreateCallback = LobbyViewController.OnCreateCallback;
                break;
        }
    }

    private void TAB_EVENT_Content_Reset(string tabAlias, GameObject itemObj)
    {
        switch (tabAlias)
        {
            case CHANNEL_ALIAS_START_GAME:
                // Leaving the start-game content closes these two modules, the same ones
                // OnHandleReset closes.
                ProxyManMachineModule.Close();
                ProxyNewRecordModule.Close();
                break;
        }
    }

    private void TAB_EVENT_TabItem_Init(TabItem tabItem)
    {
        if(tabItem == null)
        {
            return;
        }
        // Each alias maps to a localization id for the tab caption; an alias not listed leaves
        // textID null and InitView is not called.
        string textID = null;
        switch (tabItem.tabAlias)
        {
            case CHANNEL_ALIAS_MAIN_PAGE:
                textID = "110418";
                break;
            case CHANNEL_ALIAS_START_GAME:
                textID = "100201";
                break;
            case CHANNEL_ALIAS_SUMMONER:
                textID = "100211";
                break;
            case CHANNEL_ALIAS_HERO:
                textID = "100554";
                break;
            case CHANNEL_ALIAS_RANK:
                textID = "110419";
                break;
            case CHANNEL_ALIAS_SOCIAL:
                textID = "110420";
                break;
        }
        if(!string.IsNullOrEmpty(textID))
        {
            tabItem.InitView(textID);
        }
    }

    private void UpdatePlayerInformationLevel1()
    {
        PlayerInfo playerInfo = PlayerModel.Instance.playerData;
        if (playerInfo == null)
        {
            return;
        }

        playerNameLbl.text = playerInfo.NickName;
        playerGradeLbl.text = playerInfo.Level.ToString();

        // A zero NextLevelExp empties the bar instead of dividing by zero; otherwise the ratio is
        // computed in floats, e.g. Exp 300 and NextLevelExp 1200 give fillAmount 0.25.
        if (playerInfo.NextLevelExp != 0)
        {
            playerExpSlider.fillAmount = ((float)playerInfo.Exp) / ((float)playerInfo.NextLevelExp);
        }
        else
        {
            playerExpSlider.fillAmount = 0f;
        }
    }

    private void UpdatePlayerInformationLevel2()
    {
        PlayerInfo playerInfo = PlayerModel.Instance.playerData;
        if (playerInfo == null)
        {
            return;
        }

        // The coin label shows Gold and the gem label shows Coupon.
        coinLbl.text = playerInfo.Gold.ToString();
        gemLbl.text = playerInfo.Coupon.ToString();
    }

    private void OnOpenSettingDialog()
    {
        ProxySettingDialog.Open();
    }
}
