/*
 * Displays one player row in the team preparation room: UpdateView stores the player data, fills
 * the name, level and head texture, and shows or hides the add, kick and authorize controls. Add
 * and kick clicks send lobby requests for this row's player, and nothing is sent when the row is
 * the local player. The static OnAddFriend callback list holds every enabled row, because each one
 * subscribes in OnEnable and unsubscribes in OnDisable.
 */
using UnityEngine;

public class TeamPreparePlayerItem : MonoBehaviour {

    public delegate void AddFriend();
    /// <summary>
    /// Invoking this hides the add button on every enabled row, not only the row of the player who
    /// was added.
    /// </summary>
    public static AddFriend OnAddFriend;

    public static string itemPic = "Head/image";

    /// <summary>
    /// Can be null; UpdateView then returns early and the labels keep their earlier values.
    /// </summary>
    public PlayerInfoInGame data
    {
        get;
        private set;
    }

    public UIButton addButton;
    public GameObject m_goAuthorize;
    public UIButton kickButton;
    public UILabel totalGamesLbl;
    public UILabel gameModeLbl;
    public UISprite gamePotSprite;
    public UILabel winningRateLbl;
    public UILabel nameLbl;
    public UILabel levelLbl;
    public UITexture summonerTex;
    public void OnAddFriendCallBack()
    {
        addButton.gameObject.SetActive(false);
    }
    void OnEnable()
    {
        EventDelegate.Add(addButton.onClick, OnAddButtonClicked);
        EventDelegate.Add(kickButton.onClick, OnKickButtonClicked);
        OnAddFriend += OnAddFriendCallBack;
    }

    void OnDisable()
    {
        EventDelegate.Remove(addButton.onClick, OnAddButtonClicked);
        EventDelegate.Remove(kickButton.onClick, OnKickButtonClicked);
        OnAddFriend -= OnAddFriendCallBack;
        // Resets the authorize control on disable so a reused row starts unchecked.
        SettingItem si = m_goAuthorize.GetComponent<SettingItem>();
        if(si!=null){
            si.check.gameObject.SetActive(false);
        }
        UIToggle toggle = m_goAuthorize.GetComponent<UIToggle>();
        if(toggle!=null){
            toggle.startsActive = false;
        }
    }

    public void UpdateView(PlayerInfoInGame data)
    {
        this.data = data;
        if(data == null){
            return;
        }

        UpdatePlayerBasicInfo();
        UpdateHead();
        UpdateAuthority();
        UpdateGameMode();
        UpdateGames();
        UpdateWinningRate();
        UpdatePot();
    }

    /// <summary>
    /// The texture is set only when it is already in the texture cache; otherwise the previous head
    /// image stays. The texture retained here is released in Clear.
    /// </summary>
    void UpdateHead()
    {
        string iconPath = Utility.GetSummonerImage(data.icon);
        if (Game.autoTextureComponent.Contains(iconPath))
        {
            summonerTex.mainTexture = Game.autoTextureComponent.Retain(iconPath);
        }
    }

    void UpdatePlayerBasicInfo()
    {
        nameLbl.text = data.nickName;
        // Level number followed by a localized suffix.
        levelLbl.text = data.level.ToString() + Utility.LocalString("100503");
    }

    /// <summary>
    /// The local player's own row hides all three controls. For other players the add button is
    /// shown unless they are already a friend, and kick and authorize appear only when the local
    /// player's isGameOwner is non-zero.
    /// </summary>
    public void UpdateAuthority()
    {
        UnityEngine.Debug.LogWarning("Name:" + data.name);
        UnityEngine.Debug.LogWarning("NickName:" + data.nickName);
		
		UnityEngine.Debug.LogWarning("UID:" + data.uid);
        string myName = PlayerModel.Instance.playerData.Name;
        PlayerInfoInGame selfData = RoomModel.Instance.selfData;

        if (string.Equals(myName, data.name))
        {
            kickButton.gameObject.SetActive(false);
            m_goAuthorize.gameObject.SetActive(false);
            addButton.gameObject.SetActive(false);
            return;
        }
	
        if (PlayerModel.Instance.isFriend(data.uid))
        {
            addButton.gameObject.SetActive(false);
        }
        else
        {
            addButton.gameObject.SetActive(true);
        }
        if (selfData.isGameOwner != 0)
        {
            m_goAuthorize.gameObject.SetActive(true);
            kickButton.gameObject.SetActive(true);         
        }
        else
        {
            m_goAuthorize.gameObject.SetActive(false);
            kickButton.gameObject.SetActive(false);          
        }
    }



    /// <summary>
    /// Releases the head texture retained in UpdateHead and empties the slot before the row is
    /// reused or removed.
    /// </summary>
    public void Clear()
    {
        AutoTextureManager.ReleaseUITexture(summonerTex);
        summonerTex.mainTexture = null;
    }

    void UpdateGameMode()
    {
    }

    void UpdateGames()
    {
    }

    void UpdateWinningRate()
    {
    }

    void UpdatePot()
    {
    }

   

    /// <summary>
    /// Identity is checked by name but the request carries the uid.
    /// </summary>
    void OnAddButtonClicked()
    {
        if (string.Equals(PlayerModel.Instance.playerData.Name, data.name)) {
            return;
        }
        LobbyRequestHandler.requestAddFriend(data.uid);
    }

    void OnAuthorizeButtonClicked()
    {
        if (string.Equals(PlayerModel.Instance.playerData.Name, data.name)) {
            return;
        }
        // Sends the room id with the player's name to grant authority.
        LobbyRequestHandler.requestAuthorize(RoomModel.Instance.getRoomInfo().roomID, data.name);
    }

    void OnKickButtonClicked()
    {
        if (string.Equals(PlayerModel.Instance.playerData.Name, data.name)) {
            return;
        }
        // The kick request names the player by name within the current room.
        LobbyRequestHandler.requestKickFromPrepareRoom(RoomModel.Instance.getRoomInfo().roomID, data.name);
    }
}
