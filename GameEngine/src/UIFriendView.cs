/*
 * Runs the friends panel. It asks the lobby for the friend list on start and again every 3
 * seconds. OnFriendListResponse stores each reply and starts InitData, which adds, drops and
 * re-inits grid rows to match the list, with addFriends mirroring the rows. The static SelectData
 * holds the chosen friend and decides in Update which action buttons work. Lobby replies for
 * delete, search, block, accepted requests and chat change the grid or the chat lists, and the
 * static m_DictChat and m_DictChatNum hold chat history and unread counts beyond one view
 * instance.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;
using com.galralor;

public class UIFriendView : UIModule
{
	public NativeGetFriendListData friendData;

	public UIScrollView friendList;
	public UILabel onLineNum;
	public UIGrid grid;
	public UIButton DeleteFriendButton;
	public UIButton LookPeoperty;
	public UIButton BlackFriendButton;
	public UIButton GuanZhanButton;

	public GameObject findFriend;
	public UIButton OpenFind;
	public UIButton findButtonYes;
	public UIButton findButtonNo;
	public UILabel FindName;
	public UIButton Send;
	public UILabel SendText;
	public UITextList chatList;
	public UIInput ChatInPut;
	
	public UIButton LobbySend;
	public UILabel LobbySendText;
	public UITextList LobbyChatList;
	public UIInput LobbyChatInPut;
	
	public UnityEngine.GameObject ZiLiaoNode;
	public UnityEngine.GameObject Root;
	public UISprite ShowNum;
	public UILabel LabelNum;

	public static bool isClick = false;

	/// <summary>
	/// Seconds since the unread badge was last recounted; Update resets it after 0.5 s.
	/// </summary>
	public float UpdateTime;

	/// <summary>
	/// Static and cleared in OnDestroy; OnFriendListResponse replaces it with the fresh entry that
	/// has the same uid, so its gameState stays current.
	/// </summary>
	public static PlayerInfoInGame SelectData = null;

	/// <summary>
	/// Resource path of the row prefab that InitData and onReplyAddFriend load.
	/// </summary>
	public static string Identifier = "Prefabs/UI/New/Friend/FriendItem";
	public static string ChatItem = "Prefabs/UI/New/Friend/ChatText";
	
	/// <summary>
	/// Number of friends whose gameState is non-zero, rebuilt by UpdateOnLineNum.
	/// </summary>
	private int onLine;

	/// <summary>
	/// Seconds since the last friend-list request; Update asks again once it passes 3.
	/// </summary>
	private float questTime;

	private string tmpLookName;

	/// <summary>
	/// Chat history keyed by a friend's uid, or by "Lobby" for lobby chat; AddChatRecord keeps at
	/// most 50 entries per key.
	/// </summary>
	public static Dictionary <string,List< ChatData>> m_DictChat = new Dictionary<string, List<ChatData>> ();
	
	/// <summary>
	/// Unread counts per key; Update adds up every value to drive the badge.
	/// </summary>
	public static Dictionary <string,int> m_DictChatNum = new Dictionary<string, int> ();

	public struct ChatData
	{
		public string sendName;
		public string Chat;
		public string uid;
	}

	/// <summary>
	/// One entry per grid row, matched by uid, used to skip friends that already have a row.
	/// </summary>
	List<PlayerInfoInGame> addFriends = new List<PlayerInfoInGame> ();
	
	/// <summary>
	/// Shows the waiting dialog until the first list reply closes it, then registers the button and
	/// lobby handlers that OnDestroy removes.
	/// </summary>
	void Start()
	{	
		ProxyWaitingDialog.Open ("Waiting"); 
		LobbyRequestHandler.requestFriendList (); 
		
		NativeResponseHandler.addListener ("CMD_Get_FriendList", new GameNativeEvent.NativeListener (this.OnFriendListResponse));

		EventDelegate.Add (DeleteFriendButton.onClick, OnDeleteFriend); 
		EventDelegate.Add (BlackFriendButton.onClick, OnBlackFriend); 
		EventDelegate.Add (LookPeoperty.onClick, OnLookZiLiao); 
		EventDelegate.Add (GuanZhanButton.onClick, OnGuanZhan);
		EventDelegate.Add (findButtonYes.onClick, OnFind); 
		EventDelegate.Add (findButtonNo.onClick, OnCloseFind);
		EventDelegate.Add (OpenFind.onClick, onOpenFind); 
		EventDelegate.Add (Send.onClick, onSendText); 
		EventDelegate.Add (LobbySend.onClick, onLobbySendText);
		
		LobbyResponseHandler.addListener (CMDConstant.cd_delete_friend, onGetDeleteFriend);
		LobbyResponseHandler.addListener (CMDConstant.cd_query_player, onGetFindFriendList);
		LobbyResponseHandler.addListener (CMDConstant.cd_add_black, onBlackFriend);
		LobbyResponseHandler.addListener (CMDConstant.cd_reply_add_friend, onReplyAddFriend);
		LobbyResponseHandler.addListener (CMDConstant.cd_lobby_chat, onLobbyChat);
		RefreshLobbyChat (); 
		
		// The grid uses SortByName as its custom order.
		grid.onCustomSort=SortByName;
	}
	
	void OnDestroy() 
	{
		NativeResponseHandler.removeListener ("CMD_Get_FriendList", new GameNativeEvent.NativeListener (this.OnFriendListResponse));

		EventDelegate.Remove (DeleteFriendButton.onClick, OnDeleteFriend); 
		EventDelegate.Remove (BlackFriendButton.onClick, OnBlackFriend); 
		EventDelegate.Remove (LookPeoperty.onClick, OnLookZiLiao); 
			EventDelegate.Remove (GuanZhanButton.onClick, OnGuanZhan);
		EventDelegate.Remove (findButtonYes.onClick, OnFind); 
		EventDelegate.Remove (findButtonNo.onClick, OnCloseFind);
		EventDelegate.Remove (OpenFind.onClick, onOpenFind); 
		EventDelegate.Remove (Send.onClick, onSendText); 
		EventDelegate.Remove (LobbySend.onClick, onLobbySendText);
		
		LobbyResponseHandler.removeListener (CMDConstant.cd_delete_friend, onGetDeleteFriend);
		LobbyResponseHandler.removeListener (CMDConstant.cd_query_player, onGetFindFriendList);
		LobbyResponseHandler.removeListener (CMDConstant.cd_add_black, onBlackFriend);
		LobbyResponseHandler.removeListener (CMDConstant.cd_reply_add_friend, onReplyAddFriend);
		LobbyResponseHandler.removeListener (CMDConstant.cd_lobby_chat, onLobbyChat);
		// Also drops the spectator handler that OnGuanZhan may have left while it waited for an
		// answer.
		Game.lobbyMsgComponent.onTobeSpectator -= onTobeSpectatorResponse;
		// Clearing the static selection means a later view starts with no friend chosen.
		SelectData = null;
	}

	/// <summary>
	/// Returns 0 when both rows share a gameState, -1 when a's state is non-zero, and 1 otherwise,
	/// including when a has no FriendData. For a at 0 and b at 3 the result is 1, which places b
	/// first.
	/// </summary>
	public int SortByName(Transform a,Transform b)
	{			
		FriendData aData = a.GetComponent<FriendData> ();
		FriendData bData = b.GetComponent<FriendData> ();		
		if (aData != null) {					
			if(bData.getUserData ().gameState ==aData.getUserData ().gameState)
				return 0;
			if(aData.getUserData ().gameState !=0)
			return -1;			
		}		
		return 1;
	}
	
	void Update()
	{	 
		// Every 0.5 s the badge is recounted as the sum over m_DictChatNum: counts of 2 and 3 show
		// 5, and a total of 0 hides the badge through alpha.
		UpdateTime += Time.deltaTime;
		if (UpdateTime > 0.5f) 
		{
			UpdateTime = 0;
			int num = 0;
			foreach(KeyValuePair<string, int>kvp in m_DictChatNum)
			{
				num+=kvp.Value;
			}
			if(num>0)
			{				
				ShowNum.alpha=1;
				LabelNum.text = num.ToString ();
			}
			else
			{
				ShowNum.alpha=0;
			}
		}
		
		// With no friend chosen, every action button is greyed and its collider turned off, so
		// clicks do not reach it.
		if (SelectData == null) 
		{
			this.DeleteFriendButton.SetState (UIButtonColor.State.Disabled, true); 
			this.LookPeoperty.SetState (UIButtonColor.State.Disabled, true); 
			this.BlackFriendButton.SetState (UIButtonColor.State.Disabled, true);

			GuanZhanButton.SetState (UIButtonColor.State.Disabled, true);
			this.Send.SetState (UIButtonColor.State.Disabled, true);	
			DeleteFriendButton.GetComponent<BoxCollider>().enabled = false;
			LookPeoperty.GetComponent<BoxCollider>().enabled = false;
			BlackFriendButton.GetComponent<BoxCollider>().enabled = false;
			GuanZhanButton.GetComponent<BoxCollider>().enabled = false;
			Send.GetComponent<BoxCollider>().enabled = false;
		} 
		else 
		{
			// A chosen friend turns on the delete, profile, block and send colliders; the watch
			// collider is on only for gameState 3, 4 or 7.
			DeleteFriendButton.GetComponent<BoxCollider>().enabled = true;
			LookPeoperty.GetComponent<BoxCollider>().enabled = true;
			BlackFriendButton.GetComponent<BoxCollider>().enabled = true;
			Send.GetComponent<BoxCollider>().enabled = true;			
				if(SelectData.gameState ==4||SelectData.gameState ==3||SelectData.gameState ==7)
				{
					GuanZhanButton.GetComponent<BoxCollider>().enabled = true;
				}
				else
				{
					GuanZhanButton.GetComponent<BoxCollider>().enabled = false;
				}

			// SetState runs only while a button is still Disabled, so a button in any other state
			// is left as it is.
			if (this.DeleteFriendButton.state == UIButtonColor.State.Disabled) 
			{
				this.DeleteFriendButton.SetState (UIButtonColor.State.Normal, true); 
			}
			if (this.LookPeoperty.state == UIButtonColor.State.Disabled) 
			{
				this.LookPeoperty.SetState (UIButtonColor.State.Normal, true); 
			}
			if (this.BlackFriendButton.state == UIButtonColor.State.Disabled) 
			{ 
				this.BlackFriendButton.SetState (UIButtonColor.State.Normal, true); 
			}
			if (this.Send.state == UIButtonColor.State.Disabled) 
			{ 
				this.Send.SetState (UIButtonColor.State.Normal, true); 
			}
			// The watch button returns to Normal only for those three states. If the friend's
			// state later moves away from them while the button is Normal, only its collider is
			// turned off.
			if(this.GuanZhanButton.state == UIButtonColor.State.Disabled)
			{	
				if(SelectData.gameState ==4||SelectData.gameState ==3||SelectData.gameState ==7)
				{
					this.GuanZhanButton.SetState (UIButtonColor.State.Normal, true);
				}
			}
		}
		// Polls the friend list every 3 seconds; each reply runs InitData again.
		questTime += Time.deltaTime;
		if (questTime > 3) 
		{
			questTime = 0;
			LobbyRequestHandler.requestFriendList (); 
		}
	}
		
	void OnFriendListResponse(NativeMessage message)
	{
		// Closes the waiting dialog that Start opened.
		ProxyWaitingDialog.Close ();
		NativeGetFriendListData friendData = message as NativeGetFriendListData;
		this.friendData = friendData;
		
		// The grid update runs as a coroutine because InitData may first wait for icon textures to
		// load.
		StartCoroutine (InitData ());
		
		// Swaps SelectData for the fresh entry with the same uid, so Update and the actions see
		// its current gameState; if that friend is no longer in the list, the old object stays.
		if(SelectData!=null)
		{
			for(int i=0;i<this.friendData.Friends.Count;i++)
			{
				if(string.Compare (this.friendData.Friends [i].uid,SelectData.uid)==0)
				{
					SelectData = this.friendData.Friends [i];
				}
			}
		}
	}

	/// <summary>
	/// After loading icons, works in three passes. First it adds rows for new uids and replaces the
	/// addFriends entries of known ones. Then it destroys rows whose uid has left the list. Finally
	/// it re-inits every remaining row from addFriends.
	/// </summary>
	IEnumerator InitData()
	{
		// Each icon that autoTextureComponent lacks is loaded in turn, and the coroutine waits for
		// it before touching the grid.
		for (int i=0;i<Game.assetsComponent.iconList.Count;i++) 
		{
			if(!Game.autoTextureComponent.Contains (Game.assetsComponent.iconList[i].image))
			yield return StartCoroutine(Game.autoTextureComponent.LoadTexture (Game.assetsComponent.iconList[i].image)); 
		}

		if (friendData != null && friendData.Friends != null)
		{
			for (int i=0; i<friendData.Friends.Count; i++) {
				bool have = false;
				PlayerInfoInGame data = friendData.Friends [i]; 
				
				// For a known uid, the addFriends entry is replaced with the new object; the row
				// itself is refreshed in the third pass.
				for (int j=0; j<addFriends.Count; j++) {
					if (string.Compare (addFriends [j].uid, data.uid) == 0) {
						addFriends [j] = data; 
						have = true;
						break;
					}
				}
				
				if (data != null && !have) { 
					GameObject prefab = (GameObject)Resources.Load (Identifier); 
					GameObject _gridItem = NGUITools.AddChild (grid.gameObject, prefab); 
					FriendData itemdata = _gridItem.gameObject.GetComponent<FriendData> ();
					itemdata.Init (data,false); 
					// New rows get the scroll view, so dragging a row scrolls the list.
					_gridItem.gameObject.GetComponent<UIDragScrollView> ().scrollView = friendList;
					
					addFriends.Add (data);
				}
			}
		}
		
		// Destroy takes effect only at the end of the frame, so childCount and GetChild still
		// include removed rows during this loop and the next one.
		for (int i=0; i<grid.transform.childCount; i++) {
		
			GameObject go = null;
			go = grid.transform.GetChild (i).gameObject; 
			FriendData data = go.GetComponent<FriendData> ();
			bool find = false;
			// friendData.Friends is an empty list, not null, when no friend is left, so every row goes.
			for (int j=0; j<friendData.Friends.Count; j++) {
				if (string.Compare (data.getUserData ().uid, friendData.Friends [j].uid) == 0) {
					find = true;
					break;
				}
			}
			
			if (!find) {
				// The addFriends entry is removed along with the row, so the uid can get a new row
				// if the friend comes back.
				for (int n=0; n<addFriends.Count; n++) {
					if (string.Compare (addFriends [n].uid, data.getUserData ().uid) == 0) {
						addFriends.RemoveAt (n); 
						break;
					}
				}
				
				Destroy (go);
			}
		}
		
		// Re-inits each row that has a matching uid with the newest data stored in addFriends.
		for (int j=0; j<addFriends.Count; j++) {
			for (int i=0; i<grid.transform.childCount; i++) {
				FriendData data = grid.transform.GetChild (i).GetComponent<FriendData> (); 
				if (string.Compare (data.getUserData ().uid, addFriends [j].uid) == 0) {
					data.Init (addFriends [j], false); 
					break;
				}
			}
		}
		
		// Asks the grid to lay out its rows again.
		grid.repositionNow = true;
		UpdateOnLineNum ();
	}
	
	void onOpenFind()
	{
		findFriend.SetActive (true);
	}
	
	/// <summary>
	/// If the nickname is already in the friend list, a localized message appears in the waiting
	/// dialog and the search panel stays open. Otherwise the name is sent as a search and the panel
	/// closes.
	/// </summary>
	void OnFind()
	{
		if (friendData != null && friendData.Friends != null) {
			for (int i=0; i<friendData.Friends.Count; i++) {
				PlayerInfoInGame data = friendData.Friends [i]; 
				if (string.Compare (data.nickName, FindName.text) == 0) { 
					ProxyWaitingDialog.Open  (Utility.LocalString("110448")); 
					return;
				} 
			}
		}
		LobbyRequestHandler.requestFindFriend (FindName.text);	
		findFriend.SetActive (false);
	}
	
	void OnCloseFind()
	{
		findFriend.SetActive (false);
	}
	
	/// <summary>
	/// Asks for confirmation first; onConfirmOKClick then sends the block request for whichever
	/// friend is selected at that moment.
	/// </summary>
	void OnBlackFriend()
	{
		if (SelectData == null)
			return;
	
		ProxyConfirmDialog.Open (Utility.LocalString("110458"), onConfirmOKClick, onConfirmCancelClick, "100000", "100001");
	}
	
	/// <summary>
	/// Builds a PlayerInfo from the selection, with the uid in Name, for the profile view opened
	/// under Root and ZiLiaoNode.
	/// </summary>
	void OnLookZiLiao()
	{
		if (SelectData == null) 
			return;
		PlayerInfo player = new PlayerInfo ();
		player.Name = SelectData.uid;
		player.NickName = SelectData.nickName;
		player.Icon = SelectData.icon;
		player.Level=SelectData.level;

		ProxyOpenFriendZiLiao.Open (player,Root,ZiLiaoNode); 
	}

	/// <summary>
	/// The waiting dialog is skipped for gameState 4. The handler is added once however often the
	/// button is pressed, and is removed when the answer comes or the view is destroyed.
	/// </summary>
	void OnGuanZhan()
	{
		if(SelectData == null)
		{
			return ;
		}
		if(SelectData.gameState !=4)
		{
		ProxyWaitingDialog.Open("waiting......");
		}
		Game.lobbyMsgComponent.onTobeSpectator -= onTobeSpectatorResponse;
		Game.lobbyMsgComponent.onTobeSpectator += onTobeSpectatorResponse;
		tmpLookName = SelectData.name;
		PlayerModel.Instance.lookPlayerName = tmpLookName;
		LobbyRequestHandler.requestTobeSpectator (SelectData.name); 
	}
	
	/// <summary>
	/// Runs from the block confirmation and reads SelectData when OK is pressed, not when the
	/// dialog opened.
	/// </summary>
	void onConfirmOKClick()
	{
	
		LobbyRequestHandler.requestBlackFriend (SelectData.uid);
	}
	
	void onConfirmCancelClick()
	{

	}
	/// <summary>
	/// The delete version of onConfirmOKClick, used by the dialog that OnDeleteFriend opens.
	/// </summary>
	void onConfirmOKClick1()
	{		
		LobbyRequestHandler.requestDeleteFriend (SelectData.uid);
	}
	
	void onConfirmCancelClick1()
	{

	}
	
	/// <summary>
	/// A result of 1 sets Constant.GAME_MODLE to 2; any other result shows a prompt. The waiting
	/// dialog closes in both cases.
	/// </summary>
	public void onTobeSpectatorResponse(CommondTobeSpectatorResponse response)
	{
		if (response.result == 1) 
		{
			Constant.GAME_MODLE = 2;
		}
		else 
		{
			GenexLogger.Log ("request watch Player is not watch.please check the player state.");
			ProxyPromptDialog.Open ("该玩家不宜观战",null);
		}
		ProxyWaitingDialog.Close();
		// The handler leaves after the first answer, so one prompt shows however often it was pressed.
		Game.lobbyMsgComponent.onTobeSpectator -= onTobeSpectatorResponse;
		
	}
	
	/// <summary>
	/// Only a non-null response whose Gamestate is "1" starts the download; after any answer the
	/// handler removes itself.
	/// </summary>
	public void onViewMatchResponse(CommondViewMatchResponse response)
	{
		if (response != null && response.Gamestate.Equals ("1")) 
		{
			downdLoadView (response);
		} 
		else 
		{
		}
		Game.lobbyMsgComponent.onViewMatchResponse -= onViewMatchResponse;
	}
	
	/// <summary>
	/// Closes the lobby view, creates a NetSimulationManager on a new GameObject when PlayerModel
	/// has none, then sets it up with the package name, start number and download URL, loads its
	/// commands from a local file and sets its type to look.
	/// </summary>
	public void downdLoadView(CommondViewMatchResponse response)
	{
		ProxyLobbyViewModule.Close ();
		if (PlayerModel.Instance.simulationManager == null) 
		{
			GameObject go = new GameObject ();
			if (go != null) 
			{ 
				NetSimulationManager compent = go.AddComponent<NetSimulationManager> ();
				PlayerModel.Instance.simulationManager = compent; 
			}
		}
		PlayerModel.Instance.simulationManager.init (response.PackName, response.StartNum, response.DownloadUrl); 
		PlayerModel.Instance.simulationManager.loadCmdFromLocalFile ();
		PlayerModel.Instance.simulationManager.simulationType = SimulationType.SIMULATIONTY_LOOK;
	}
	
	void OnDeleteFriend()
	{
		if (SelectData == null)
			return;
		ProxyConfirmDialog.Open (Utility.LocalString("110459"), onConfirmOKClick1, onConfirmCancelClick1, "100000", "100001");
		UnityEngine.Debug.Log ("will  delete");
	}
	
	/// <summary>
	/// On result 1, removes the row whose uid matches friend_uid together with its addFriends
	/// entry, clears the selection and refreshes the online count. A null or failed response shows
	/// the failure prompt.
	/// </summary>
	void onGetDeleteFriend(CommondData data)
	{
		Debug.Log ("be  delete");
		CommondDeleteFriendResponse response = data as CommondDeleteFriendResponse;
		if (response != null && response.result == 1)
		{
			SelectData =null;
			ProxyPromptDialog.Open(Utility.LocalString("110369"),null); 
			UnityEngine.Debug.Log ("will  delete");
			for (int i=0; i<grid.transform.childCount; i++)
			{
				FriendData data1= grid.transform.GetChild(i).gameObject.GetComponent<FriendData>(); 
				if (data1.getUserData ().uid == response.friend_uid) {
					addFriends.Remove (grid.transform.GetChild(i).GetComponent<FriendData>().getUserData()); 
					Destroy (grid.transform.GetChild (i).gameObject); 
					break; 
				}   
			}
			UpdateOnLineNum (); 
			grid.repositionNow = true;
			SelectData =null;
		} else 
		{
			ProxyPromptDialog.Open(Utility.LocalString("110370"),null); 
		}
	}
	
	/// <summary>
	/// Works like onGetDeleteFriend but shows no prompt, and the grid and count are refreshed even
	/// when result is not 1.
	/// </summary>
	void onBlackFriend(CommondData data)
	{
		CommondBlackFriendResponse response = data as CommondBlackFriendResponse;
		if (response.result == 1)
		{  
			for (int i=0; i<grid.transform.childCount; i++) 
			{ 
				FriendData data1= grid.transform.GetChild(i).gameObject.GetComponent<FriendData>();
				if (data1.getUserData ().uid == response.friend_uid) 
				{
					addFriends.Remove (grid.transform.GetChild(i).GetComponent<FriendData>().getUserData()); 
					Destroy (grid.transform.GetChild (i).gameObject);
					break; 
				} 
			} 
			SelectData =null;
		}
		grid.repositionNow = true; 
		UpdateOnLineNum (); 
	}
	
	/// <summary>
	/// An accepted request adds a row only when its uid is not already in addFriends; when it is,
	/// the method returns before refreshing the count.
	/// </summary>
	void onReplyAddFriend(CommondData data)
	{
		CommondReplyAddFriendResponse response = data as CommondReplyAddFriendResponse;
		if (response.result == 1)
		{ 			
			for (int i=0; i<addFriends.Count; i++) 
			{
				if (string.Compare (addFriends [i].uid, response.info.Uid) == 0) 	
				{
					return;
				}
			}
			GameObject prefab = (GameObject)Resources.Load (Identifier); 
			GameObject _gridItem = NGUITools.AddChild (grid.gameObject, prefab); 
			FriendData itemdata = _gridItem.gameObject.GetComponent<FriendData> ();
			_gridItem.gameObject.GetComponent<UIDragScrollView> ().scrollView = friendList;
			itemdata.Init (PBConvertor.ToModel (response.info),false); 
			
			addFriends.Add (PBConvertor.ToModel(response.info));
			grid.repositionNow = true;  
		}
		UpdateOnLineNum (); 
	}
	
	/// <summary>
	/// An empty or missing result shows the not-found prompt. Otherwise only the first player found
	/// is sent a friend request, because the loop breaks after one pass.
	/// </summary>
	void onGetFindFriendList(CommondData data)
	{
		CommondFindFriendResponse response = data as CommondFindFriendResponse;
		if (response.friends == null || response.friends.Count == 0)
		{
			ProxyPromptDialog.Open(Utility.LocalString("110371"),null); 
		}
		if (response.friends == null) 
		{
			return; 
		} 
		for (int i=0; i<response.friends.Count; i++)
		{
			LobbyRequestHandler.requestAddFriend (response.friends [i].Uid); 
			ProxyPromptDialog.Open(Utility.LocalString("110372"),null); 
			break; 
		} 
	}
	
	/// <summary>
	/// Type 1 is private chat: a line from the selected friend is shown in their color, and a line
	/// to them appears under the local nickname; messages with other friends are not shown. For
	/// type 2, lobby chat, the local player's own lines, matched by comparing the sender uid with
	/// playerData.Name, are white.
	/// </summary>
	void  onLobbyChat(CommondData data)
	{
		CommondLobbyChatResponse response = data as CommondLobbyChatResponse;
		if (response.type == 1) //1 private chat;2lobby chat
		{
			PlayerInfo my_data = PlayerModel.Instance.playerData;
			if(my_data == null) 
				return; 
			
			if (SelectData != null)
			{
				if (string.Compare (response.f_uid, SelectData.uid) == 0)
				{
					AddChatItem(response.f_nick_name,response.chat_msg,  "[FFF0BF]"); 
				}
				else 
				if (string.Compare (response.t_uid, SelectData.uid) == 0)
				{
					AddChatItem(my_data.NickName,response.chat_msg, "[FFFFFF]"); 
				}
			}
		}
		else
		if (response.type == 2) //1 private chat;2lobby chat
		{
			PlayerInfo my_data = PlayerModel.Instance.playerData;
			if(my_data == null)
				return;
			
			if (string.Compare (response.f_uid, my_data.Name) != 0) 
			{
				AddLobbyChatItem(response.f_nick_name,response.chat_msg, response.f_uid,"[FFF0BF]"); 
			}
			else
			{
				AddLobbyChatItem(response.f_nick_name,response.chat_msg, response.f_uid, "[FFFFFF]"); 
			} 
		} 
	}
	
	/// <summary>
	/// The color is an NGUI color prefix, so a line reads like "[FFFFFF]name:hello".
	/// </summary>
	void AddChatItem(string name,string text,string color = "[FFFFFF]")
	{
		chatList.Add (color+name +":"+text); 
	}

	/// <summary>
	/// The sender name is wrapped in a url tag that holds the uid, so a click on the name can be
	/// turned back into the uid with UILabel.GetUrlAtPosition, as UIOpenFriendOptions does.
	/// </summary>
	void AddLobbyChatItem(string name,string text,string uid,string color = "[FFFFFF]")
	{	
		string urlStart="[url="+uid+"][u]";
		string urlEnd="[/u][/url]";
		LobbyChatList.Add (color+urlStart+name +urlEnd+" :"+text); 
	}
	
	/// <summary>
	/// Private messages go out as type 1 to the selected uid; the input is cleared only after a
	/// send.
	/// </summary>
	void onSendText()
	{
		if (SendText.text != null && SendText.text.Length > 0 && SelectData != null)
		{ 
			LobbyRequestHandler.requestSendChat (SelectData.uid,1,SendText.text,-1); 
			ChatInPut.value = string.Empty;    
		} 
	}
	
	/// <summary>
	/// Lobby messages go out as type 2 with an empty target.
	/// </summary>
	void onLobbySendText()
	{
		if (LobbySendText.text != null && LobbySendText.text.Length > 0)
		{
			LobbyRequestHandler.requestSendChat (string.Empty,2,LobbySendText.text,-1);
			LobbyChatInPut.value = string.Empty;    
		} 
	}
	
	/// <summary>
	/// Rebuilds the private chat list from m_DictChat for the selected uid. Entries whose sendName
	/// equals the friend's nickname count as the friend's; all others appear under the local
	/// nickname.
	/// </summary>
	public void  RefreshChat()
	{
		UnityEngine.Debug.LogError("show chat");
		chatList.Clear (); 
		if (SelectData == null||m_DictChat.ContainsKey (SelectData.uid) == false) 
		{ 
			return; 
		} 
		UnityEngine.Debug.LogError ("show chat"+m_DictChat[SelectData.uid].Count);
		for (int i=0; i<m_DictChat[SelectData.uid].Count; i++) 
		{
			ChatData data = m_DictChat[SelectData.uid][i];
			if(string.Compare (data.sendName, SelectData.nickName)  == 0)
			{ 
				AddChatItem(data.sendName,data.Chat,"[FFF0BF]");
			}
			else
			{
				PlayerInfo my_data = PlayerModel.Instance.playerData;
				if(my_data == null)
					return;				 
				AddChatItem(my_data.NickName,data.Chat, "[FFFFFF]");
			}
		} 
	}

	/// <summary>
	/// Rebuilds lobby chat from the "Lobby" history, showing lines whose sender matches the local
	/// nickname in white. Start calls it once, so history from earlier views comes back.
	/// </summary>
	public void RefreshLobbyChat(){
		LobbyChatList.Clear ();
		if (m_DictChat.ContainsKey ("Lobby") == false) 
		{ 
			return; 
		} 
		for (int i=0; i<m_DictChat["Lobby"].Count; i++) 
		{
			ChatData data = m_DictChat ["Lobby"] [i];
			PlayerInfo my_data = PlayerModel.Instance.playerData;
			if(my_data == null)
				return; 
			if(string.Compare (data.sendName, my_data.NickName) ==0)
			{
				AddLobbyChatItem(my_data.NickName,data.Chat,data.uid, "[FFFFFF]");
			}
			else 
			{
				AddLobbyChatItem(data.sendName,data.Chat, data.uid, "[FFF0BF]");
			}
		} 
	}
	
	/// <summary>
	/// Adds one record under the key name and drops the oldest once a list passes 50, so a 51st
	/// message removes the first. A new key starts a fresh list holding this record.
	/// </summary>
	public static void AddChatRecord(string name ,string SendName ,string uid, string msg)
	{
		UnityEngine.Debug.LogError(SendName+"  "+msg);
		if (m_DictChat.ContainsKey (name) == true) 
		{
			ChatData chatdata;
			chatdata = new ChatData ();
			chatdata. Chat = msg;
			chatdata. sendName = SendName;
			chatdata.uid = uid;
			m_DictChat [name].Add (chatdata); 
			if (m_DictChat [name].Count > 50) 
			{
				m_DictChat [name].RemoveAt (0); 
			} 
		} 
		else 
		{ 
			List<ChatData> list = new List<ChatData>();
			m_DictChat.Add (name, list); 
			
			ChatData chatdata;
			chatdata = new ChatData ();
			chatdata. Chat = msg;
			chatdata. sendName = SendName;
			chatdata.uid = uid;
			m_DictChat [name].Add (chatdata); 
		} 
	}
	
	/// <summary>
	/// Counts friends with a non-zero gameState and writes "(" + online + "/" + total + localized
	/// suffix + ")"; 2 of 5 online gives "(2/5" followed by the suffix and ")".
	/// </summary>
	void UpdateOnLineNum()
	{
		onLine = 0; 
		if (friendData != null && friendData.Friends != null) 
		{
			for (int i=0; i<friendData.Friends.Count; i++) 
			{
				PlayerInfoInGame data = friendData.Friends [i]; 
				if (data != null && data.gameState != 0) 
				{
					onLine++; 
				}
			}
			onLineNum.text ="("+ onLine.ToString () + "/" + friendData.Friends.Count.ToString () +Utility.LocalString("110238")+")"; 
		}
	}
	
	void SrotFriendData()
	{
		if (addFriends != null)
		{
			for (int i=0; i<this.addFriends.Count; i++) 
			{
				for (int j=i; j<this.addFriends.Count; j++)
				{
					PlayerInfoInGame m =addFriends [i];
					PlayerInfoInGame n =addFriends [j];
					if (m.gameState == 0 && n.gameState != 0)
					{
						addFriends [i] = n;
						addFriends [j] = m;
					}
				}
			}
		}
	}
}
