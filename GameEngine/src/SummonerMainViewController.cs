/*
 * Hosts the summoner screen as five tabs, each with a localized title and a prefab path, and
 * selects tab "1" on Awake; the back button closes the dialog and plays the click sound.
 */
using UnityEngine;
using System;

public class SummonerMainViewController : UIModule
{
    public SubMenuTabController tabController;
    public UIButton backLobbyButton;

    void Awake()
    {
        this.tabController.onTabContentInit = new Action<string, GameObject>(this.OnTabContentInit);
        this.tabController.AddItem("1", Utility.LocalString("100211"), "UI/Lobby/Summoner/SummonerInfoView", false);
        this.tabController.AddItem("2", Utility.LocalString("100529"), "UI/Lobby/Summoner/SummonerGameRecordView", false);
        this.tabController.AddItem("3", Utility.LocalString("100554"), "UI/Lobby/Summoner/SummonerHeroView", false);
        this.tabController.AddItem("4", Utility.LocalString("100556"), "UI/Lobby/Summoner/SummonerGodSkill", false);
        this.tabController.AddItem("5", Utility.LocalString("100560"), "UI/Lobby/Summoner/SummonerSkillView", false);
        this.tabController.SetSelect("1");
    }

    void OnEnable()
    {
        // Adding the handler on enable and removing it on disable keeps exactly one click handler
        // attached across repeated enable cycles.
        EventDelegate.Add(backLobbyButton.onClick, OnBackLobbyButtonClicked);
    }

    void OnDisable()
    {
        EventDelegate.Remove(backLobbyButton.onClick, OnBackLobbyButtonClicked);
    }

    /// <summary>
    /// Assigned as the tab controller's content-init callback in Awake; it has no effect.
    /// </summary>
    void OnTabContentInit(string tabAlias, GameObject view)
    {
    }

    void OnBackLobbyButtonClicked()
    {
        ProxySummonerMainDialog.Close();
        Game.audioComponent.playButtonClickSound();
    }


}
