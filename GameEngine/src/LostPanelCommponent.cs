/*
 * Panel whose OnBtnClick asks the lobby to leave the room; its other methods load the Gui scene,
 * either asynchronously through a coroutine or directly.
 */
using UnityEngine;
using System.Collections;


public class LostPanelCommponent : MonoBehaviour
{
    public UIButton readyBtn;
    void Awake()
    {
    }
    private void RegisterMsgFun()
    {

    }
    void OnEnable()
    {
    }

    void OnDisable()
    {
    }
    public void OnBtnClick()
    {
		LobbyRequestHandler.requestLeaveRoom();
    }
    private IEnumerator loadGuiLevel()
    {
        yield return Application.LoadLevelAsync("Gui");
    }
    private void onCommondLeaveGameResponse(byte[] p_data)
    {
        Application.LoadLevel("Gui");
    }



}
