/*
 * Server selection screen that lays out one cover-flow card per server from LoginModel and starts
 * login on the chosen one. The asset-load coroutine builds the cards once, guarded by hasInit,
 * which OnHandleDestroy clears so that a later load rebuilds them. Button listeners are attached
 * in OnEnable and removed in OnDisable. The arrow buttons shift selectedIndex, and the start
 * button writes the selected server's host and port to the gateway before calling Login.
 */
using UnityEngine;
using System;
using System.Collections;
using com.galralor;
using Protobuf;

public class ServerSelectionController : UIViewController {
	public UIButton turnLeftButton;
	public UIButton turnRightButton;
	public UIButton startButton;
	public UICoverFlow flowControl;
	
	private bool hasInit = false;

	protected override System.Collections.IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour) {
        // Cards are already built; skipping here avoids duplicate cards when the view refreshes
        // again.
        if(hasInit)yield break;
		var allServerList = LoginModel.Instance.GetServerList();
        if(allServerList != null){
		  var prefab = Resources.Load("UI/Lobby/ServerSelection/ServerFlowItem", typeof( GameObject)) as GameObject;
	      for (int i = 0, imax = allServerList.Count; i < imax; i++) {
		       GameObject item = UnityEngine.Object.Instantiate(prefab);
		       UIServerFlowItem itemComp = item.GetComponent<UIServerFlowItem>();
		       itemComp.UpdateView(allServerList[i]);
		       item.AddComponent<UITouchCoverFlow>();
		       flowControl.AddItem(item);
               // Yielding after each card spreads instantiation over frames; with 3 servers the
               // build takes at least 3 frames.
               yield return new WaitForEndOfFrame();
	     }
        }
		// Runs even when the server list is null; afterwards the progress dialog registered under
		// the PlayGame window id is closed.
		flowControl.selectedIndex = 0;
        hasInit = true;
        int winId = WindowEventManager.UnregisterWindow("PlayGame");
        ProxyCirclineProgressDialog.Close(winId);
}
	
	protected override void OnHandleRefresh ()
	{
		Constant.SetCurrentPhase("SERVER_SELECTION");
	}
	
	protected override void OnHandleDestroy() {
		hasInit = false;
	}
	
	void OnEnable() {
		EventDelegate.Add(turnLeftButton.onClick, TurnLeft);
		EventDelegate.Add(turnRightButton.onClick, TurnRight);
		EventDelegate.Add(startButton.onClick, OnStartButtonClicked);
	}
	
	void OnDisable() {
		EventDelegate.Remove(turnLeftButton.onClick, TurnLeft);
		EventDelegate.Remove(turnRightButton.onClick, TurnRight);
		EventDelegate.Remove(startButton.onClick, OnStartButtonClicked);
	}
	
	private void TurnLeft() {
		flowControl.selectedIndex--;
		Game.audioComponent.playButtonClickSound();
	}
	
	private void TurnRight() {
		flowControl.selectedIndex++;
		Game.audioComponent.playButtonClickSound();
	}
	
	private void OnStartButtonClicked() {
		UICoverFlowItem item = flowControl.selectedItem;
		// With nothing selected the click is ignored, without a sound.
		if (item == null)
			return;
			
		Game.audioComponent.playButtonStartSound();	
		UIServerFlowItem serverItem = item as UIServerFlowItem;
		if (serverItem.serverInfo != null) {
			PBServerInfo info = serverItem.serverInfo;
			Constant.SetNextPhase("LOBBY");
			// Both connect infos are set before Login so that it uses this host and port.
			Game.gatewayComponent.DONT_USE_SetInitConnectInfo(info.Host, info.Port);
	        Game.gatewayComponent.DONT_USE_SetConnectInfo(info.Host, info.Port);
	        Constant.isNeedAnnouncement = true;
			Game.dispatcherComponent.Login();
		}					
	}
}
