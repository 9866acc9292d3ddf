/*
 * Lets the player type a nickname and pick a head icon, then sends both to the lobby and reacts to
 * the success or failure notification. Subscriptions are made in OnHandleInit and removed in
 * OnHandleDestroy. The asset-load coroutine retains one texture per entry of the icon list, and it
 * must run before the refresh, because InitUI builds one head item per icon and reads the texture
 * at the same index. UpDateHeadIcon keeps Select, the chosen icon index, which is both sent with
 * the request and stored as the player's icon on success. Reset releases every retained texture
 * and empties both lists for the next cycle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 名称设置功能模块
/// </summary>
public class PlayerNamedController : UIViewController
{
	public UIInput nameInput;
	public UIButton confirmButton;
	public UIGrid grid;
	public UIScrollView scrollView;

	/// <summary>
	/// Resources path of the head item prefab that InitUI loads and clones once per icon.
	/// </summary>
	public static string item = "Prefabs/UI/HeadItem";

	//纹理列表
	private List<Texture> textureList = new List<Texture>();

	// PlayerHeadItem 列表
	private List<PlayerHeadItem> headList = new List<PlayerHeadItem>();

	/// <summary>
	/// 当前头像选中索引
	/// </summary>
	int Select = 0;
	/// <summary>
	/// Id returned when the progress dialog is opened; both result handlers use it to close that
	/// dialog and then set it back to 0.
	/// </summary>
	int nicknameProgressID;
	protected override void OnHandleInit()
	{
		nameInput.onValidate = OnInputValidate;
		Game.lobbyMsgComponent.onUserLoginNotify += OnPlayerNamedSuccessed;
		Game.lobbyMsgComponent.onRegisterNicknameFailed += OnPlayerNamedFailed;
	}

	/// <summary>
	/// 刷新前资源的加载
	/// </summary>
	protected override IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour)
	{

		// Fills textureList in iconList order, so textureList[i] belongs to icon i, which is the
		// index InitUI relies on.
		for (int i = 0, imax = Game.assetsComponent.iconList.Count; i < imax; i++)
		{
			string picName = Game.assetsComponent.iconList[i].image;
			if (!Game.autoTextureComponent.Contains(picName))
			{
				// Only uncached textures are loaded, and the loop waits for each load so that
				// Retain below can find it.
				yield return behaviour.StartCoroutine(Game.autoTextureComponent.LoadTexture(picName));
			}
			// Each Retain here is matched by one ReleaseTexture in OnHandleReset.
			textureList.Add(Game.autoTextureComponent.Retain(picName));
		}
	}

	/// <summary>
	/// 刷新前的释放
	/// </summary>
	protected override void OnHandleReset()
	{
		for (int i = 0, imax = textureList.Count; i < imax; i++)
		{
			AutoTextureManager.ReleaseTexture(textureList[i]);
		}
		// textureList is cleared here, so the next asset load starts from an empty list.
		textureList.Clear();
		// Clearing headList keeps the next InitUI from appending a second set of entries behind
		// the old ones.
		headList.Clear();
	}
	
	protected override void OnHandleDestroy()
	{
		nameInput.onValidate = null;
		Game.lobbyMsgComponent.onUserLoginNotify -= OnPlayerNamedSuccessed;
		Game.lobbyMsgComponent.onRegisterNicknameFailed -= OnPlayerNamedFailed;
	}

	protected override IEnumerator OnHandleAssetsUnload(MonoBehaviour behaviour)
	{
		yield return behaviour.StartCoroutine(Game.autoTextureComponent.UnloadUnusedTextures());
	}
	
	protected override void OnHandleRefresh()
	{
		InitUI();
	}


	private void OnEnable(){
		EventDelegate.Add(confirmButton.onClick, OnConfirmButtonClicked);
	}

	private void OnDisable(){
		EventDelegate.Remove(confirmButton.onClick, OnConfirmButtonClicked);
	}

	private void OnConfirmButtonClicked(){
		// An empty name sends nothing and opens no dialog.
		if(string.IsNullOrEmpty(nameInput.value)){
			return;
		}
		Game.audioComponent.playButtonStartSound();
		nicknameProgressID = ProxyCirclineProgressDialog.Open(Utility.LocalString("110006"));
		// The icon is sent as the decimal string of the selected index, for example "3".
		LobbyRequestHandler.requestRegNickname(nameInput.value, Select.ToString());
	}

	private void OnPlayerNamedSuccessed(bool isNeedReconnect){
		PlayerInfo info = PlayerModel.Instance.playerData;
		// The chosen index is written to the local player data only after the server reports
		// success.
		info.Icon = Select.ToString();
		ProxyCirclineProgressDialog.Close(nicknameProgressID);
		nicknameProgressID = 0;

		// The lobby is entered only from the prompt's callback, that is, after the player
		// dismisses it.
		ProxyPromptDialog.Open(Utility.LocalString("110206"), delegate() {
			NativeResponseHandler.dealCommond( new NativeMessage() { CMD = "CMD_Enter_Lobby"} );
		});
	}

	private void OnPlayerNamedFailed(int status){
		ProxyCirclineProgressDialog.Close(nicknameProgressID);
		nicknameProgressID = 0;
		string key = null;
		// Only statuses 1 and 2 show a prompt; any other status just closes the progress dialog.
		switch(status){
			case 1:
				key = Utility.LocalString(Utility.LocalString( "110207" ));
				break;
			case 2:
				key = Utility.LocalString(Utility.LocalString( "110204" ));
				break;
		}

		if(key != null){
			ProxyPromptDialog.Open(key, null);
		}
	}

	private void InitUI()
	{
		List<GameObject> gameObjLists = new List<GameObject>();
		GameObject item = (GameObject)Resources.Load(PlayerNamedController.item);
		// Items are created inactive and are shown only after the grid is flagged for
		// repositioning and the default selection is applied.
		for (int i = 0, imax = Game.assetsComponent.iconList.Count; i < imax; i++)
		{
			GameObject obj = NGUITools.AddChild(grid.gameObject, item);
			obj.SetActive(false);
			UIDragScrollView scrollView0 = obj.GetComponent<UIDragScrollView>();
			scrollView0.scrollView = scrollView;

			PlayerHeadItem headItem = obj.GetComponent<PlayerHeadItem>();
			headItem.BJ.mainTexture = textureList[i];
			headItem.index = i;
			headItem.playerNC = this;
			headList.Add(headItem);
			gameObjLists.Add(obj);
		}

		grid.repositionNow = true;
		// Icon 0 is selected by default each time the view is built.
		UpDateHeadIcon(0);
		for (int i = 0; i < gameObjLists.Count; i++)
		{
			gameObjLists[i].SetActive(true);
		}
	}

	/// <summary>
	/// 刷新头像显示
	/// </summary>
	public void UpDateHeadIcon(int index)
	{
		// Highlights only the item at index; an index outside headList highlights nothing but is
		// still stored in Select.
		for (int i = 0; i < headList.Count; i++)
		{
			PlayerHeadItem headItem = (PlayerHeadItem)headList[i];

			if (i == index)
			{
				headItem.Select.enabled = true;
			}
			else
			{
				headItem.Select.enabled = false;
			}
		}
		Select = index;
	}

	
	/// <summary>
	/// Returning '\0' rejects the typed character. A leading space, newline, tab and backspace are
	/// all refused.
	/// </summary>
	private char OnInputValidate(string text, int charIndex, char addedChar){

		if(charIndex == 0 && addedChar == ' '){
			return '\0';
		}else if(addedChar == '\n' || addedChar == '\t' || addedChar == '\b') {
			return '\0';
		}
		// The check measures the text before the new character is added. Six three-byte characters
		// (18 bytes) still accept one more, while seven (21 bytes) block further input.
		byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
		if(bytes.Length >= 20){
			return '\0';
		}
		return addedChar;
	}
}
