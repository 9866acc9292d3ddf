/*
 * Keeps the coin and diamond labels showing the player's Gold and Coupon values, refreshing them
 * on enable and on each player-info update while the view is enabled. InitViews is invoked shortly
 * after Awake.
 */
using UnityEngine;

public class LobbyMainTabViewController : UIViewController
{
    public TabViewController tabView;

    public UILabel coinLbl;

    public UILabel diamondLbl;

    void Awake()
    {
        this.Invoke("InitViews", 0.01f);
    }

    void OnEnable()
    {
        this.UpdateCoinStatus();
        Game.lobbyMsgComponent.onPlayerInfoUpdateNotify += this.UpdateCoinStatus;
    }

    void OnDisable()
    {
        Game.lobbyMsgComponent.onPlayerInfoUpdateNotify -= this.UpdateCoinStatus;
    }

    private void InitViews()
    {
    }

    private void UpdateCoinStatus()
    {
        coinLbl.text = PlayerModel.Instance.playerData.Gold.ToString();
        diamondLbl.text = PlayerModel.Instance.playerData.Coupon.ToString();
    }
}
