/*
 * Starts a single match when its button is clicked: it shows a waiting dialog, sets the next
 * phase, and requests a match with the selected map ID and the number parsed from the popup list.
 * The button handlers are attached only while enabled.
 */
using UnityEngine;

using ProtoBuf;

public class MapSelectionController : UIViewController {
    public UIButton customButton;
    public UIButton singleMatchButton;
    public MapSelection mapSelection;
    public UIPopupList popupList;

    private void OnEnable() {
        EventDelegate.Add(customButton.onClick, OnCustomButtonClicked);
        EventDelegate.Add(singleMatchButton.onClick, OnSingleMatchButtonClicked);
    }

    private void OnDisable() {
        EventDelegate.Remove(customButton.onClick, OnCustomButtonClicked);
        EventDelegate.Remove(singleMatchButton.onClick, OnSingleMatchButtonClicked);
    }

    private void OnCustomButtonClicked() {
    }

    private void OnSingleMatchButtonClicked() {
        string waitText = "正在匹配玩家...";
        ProxyWaitingDialog.Open(waitText);
        Constant.Phase_Next = "CHOSE_HERO";

        // int.Parse throws FormatException on a non-numeric popup value, so the popup entries must
        // be integer strings.
        int num = int.Parse(popupList.value);
        LobbyRequestHandler.requestSingleMatch(mapSelection.CurMapID, num);
    }

    private void OnMultiMatchButtonClicked() {
    }

    private void OnUserJoinRoomSuccessed() {
    }
}
