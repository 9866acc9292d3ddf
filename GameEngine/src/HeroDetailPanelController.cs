/*
 * Detail panel for one hero that shows its large icon and whether the player owns it, and lets
 * them buy it. UpdateView stores the hero name that buying and the ownership check use, so it must
 * run before either. A buy click shows a waiting dialog and sends the request; the buy response or
 * a player-info update closes the dialog and refreshes ownership. Listeners exist only while the
 * panel is enabled.
 */
using System;
using UnityEngine;

public class HeroDetailPanelController : MonoBehaviour
{
    public UITexture heroBigHeadTex;

    public GameObject haveOwnObject;

    public GameObject notHaveOwnObject;

    public UIButton buyButton;

    public UIButton closeButton;

    private string mHeroName;

    /// <summary>
    /// Called after a successful purchase so whoever set it can refresh its own view.
    /// </summary>
    public Action onUpdateStatus;

    void OnEnable()
    {
        EventDelegate.Add(this.buyButton.onClick, new EventDelegate.Callback(this.OnBuyButtonClicked));
        EventDelegate.Add(this.closeButton.onClick, new EventDelegate.Callback(this.OnCloseButtonClicked));

        Game.lobbyMsgComponent.onPlayerInfoUpdateNotify += OnPlayerInfoUpdateResponse;
        LobbyResponseHandler.addListener(CMDConstant.cd_buy_hero, OnBuyHeroResponse);
    }

    void OnDisable()
    {
        EventDelegate.Remove(this.buyButton.onClick, new EventDelegate.Callback(this.OnBuyButtonClicked));
        EventDelegate.Remove(this.closeButton.onClick, new EventDelegate.Callback(this.OnCloseButtonClicked));

        Game.lobbyMsgComponent.onPlayerInfoUpdateNotify -= OnPlayerInfoUpdateResponse;
        LobbyResponseHandler.removeListener(CMDConstant.cd_buy_hero, OnBuyHeroResponse);
    }

    public void UpdateView(string heroName)
    {
        this.mHeroName  = heroName;

        HeroInfoConfig heroInfo = Game.assetsComponent.getHeroInfoConfigForID(heroName);

        Texture heroTex = Game.autoTextureComponent.Retain(heroInfo.iconBig);
        this.heroBigHeadTex.mainTexture = heroTex;

        UpdateHeroStatus();
    }

    private void UpdateHeroStatus()
    {
        bool ownHero = this.WhetherOwnTheHero();

        // Exactly one of the two groups is active at a time.
        this.haveOwnObject.SetActive(ownHero);

        this.notHaveOwnObject.SetActive(!ownHero);
    }

    private void OnBuyButtonClicked()
    {
        ProxyWaitingDialog.Open(Utility.LocalString("110205"));

        LobbyRequestHandler.requestBuyHero(this.mHeroName);
    }

    private void OnPlayerInfoUpdateResponse()
    {
        // Any player-info update recomputes ownership from PlayerModel and closes the waiting
        // dialog.
        this.UpdateHeroStatus();

        ProxyWaitingDialog.Close();
    }

    private void OnBuyHeroResponse(CommondData data)
    {
        ProxyWaitingDialog.Close();

        CommondBuyHeroResponse rsp = data as CommondBuyHeroResponse;

        // On failure the server's message is shown, and ownership and onUpdateStatus are left
        // untouched.
        if (!rsp.Success)
        {
            ProxyAlertDialog.Open("title", rsp.Message, null);

            return;
        }

        this.UpdateHeroStatus();

        if (this.onUpdateStatus != null)
        {
            this.onUpdateStatus();
        }

        ProxyAlertDialog.Open("titile", "Success!!", null);
    }

    private void OnCloseButtonClicked()
    {
        ProxyHeroDetailModule.Close();
    }

    private bool WhetherOwnTheHero()
    {
        // Linear scan of the bought list; a null or empty list means not owned.
        var list = PlayerModel.Instance.playerData.BoughtHeros;

        if (list == null || list.Count == 0)
        {
            return false;
        }

        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            if (list[i] == this.mHeroName)
            {
                return true;
            }
        }

        return false;
    }
}
