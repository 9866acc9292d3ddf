/*
 * While enabled, the confirm button opens a progress dialog with a localised message, registers
 * its id under ReEnterPreviousGame, sets the message level to 3, requests a game reconnect and
 * plays a click sound.
 */
using UnityEngine;

public class ConfirmReconnectGameController : UIModule
{
	public UIButton confirmButton;
	
	public ConfirmReconnectGameController()
	{

	}
	
	private void OnEnable()
	{	
		EventDelegate.Add(this.confirmButton.onClick, this.OnConfirmButtonClicked);


	}
	
	private void OnDisable()
	{		
		EventDelegate.Remove(this.confirmButton.onClick, this.OnConfirmButtonClicked);
	}

	private void OnConfirmButtonClicked()
	{
		int stickID = ProxyCirclineProgressDialog.Open(Utility.LocalString("110205"));
		
		WindowEventManager.RegisterWindow("ReEnterPreviousGame", stickID);
		
		Constant.Message_Level = 3;
		
		LobbyRequestHandler.requestConnectGame();
		
		Game.audioComponent.playButtonClickSound();
	}
}
