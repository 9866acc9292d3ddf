/*
 * Fills a player profile panel: the name, head icon and level are shown at once, the stat labels
 * and hero slots are blanked, and a spinner rotates while a fight-info request is pending. Start
 * does this for the player held in PlayerModel unless FriendZiLiao is set, in which case UpdateUI
 * must be called with another player's data. Both paths register OnPlayerFightInfoResponse for the
 * "PlayerFightInfo" message before sending the request. The reply fills the win-rate line, the
 * stat labels and up to MAX_ITEM_COUNT hero slots, then stops the spinner. OnDestroy cancels the
 * tween, releases the head texture and removes the listener.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;

public class SummonerInfoViewController : MonoBehaviour 
{
    /// <summary>
    /// Number of recently used hero slots that are filled or cleared; heroUsedRecordItems must hold
    /// at least this many entries, because InitHeroItems and UpdateHeroUsedRecords index up to this
    /// count without checking the array length.
    /// </summary>
    public const int MAX_ITEM_COUNT=4;

	// auto update status
	public UITexture summonerHeadTex;
	public UILabel summonerNickName;
	public UILabel summonerGradeLabel;
	// title for 'wining rate'
	public UILabel summonerGameTitleInfoLabel;

	// victory reward statu  
	public UISprite victoryRewardAvailableSprite;


	// game double reward status
	public UIEventListener doubleExpClickListener;
	public UISprite doubleExpCardSprite;

	public UIEventListener doubleGoldClickListener;
	public UISprite doubleGoldCardSprite;
    
    // recently used heroes
    public HeroUsedRecordItem[] heroUsedRecordItems;

    // game stats
    public UILabel totalkillTitleLabel;
    public UILabel totalkillValueLabel;

    public UILabel totalDeathsTitleLabel;
    public UILabel totalDeathsValueLabel;
    
    public UILabel totalAssistsTitleLabel;
    public UILabel totalAssistsValueLabel;

    public UILabel lgstKillingSpreeTitleLabel;
    public UILabel lgstKillingSpreeValueLabel;

    public UILabel lgstMultiKillTitleLabel;
    public UILabel lgstMultiKillValueLabel;

    public UILabel totalDmgDealtHeroTitleLabel;
    public UILabel totalDmgDealtHeroValueLabel;

    public UILabel totalPhysDmgDealtHeroTitleLabel;
    public UILabel totalPhysDmgDealtHeroValueLabel;

    public UILabel totalMgcDmgDealtHeroTitleLabel;
    public UILabel totalMgcDmgDealtHeroValueLabel;

    public UILabel totalDmgDealtTitleLabel;
    public UILabel totalDmgDealtValueLabel;

    public UILabel totalPhysDmgDealtTitleLabel;
    public UILabel totalPhysDmgDealtValueLabel;

    public UILabel totalMgcDmgDealtTitleLabel;
    public UILabel totalMgcDmgDealtValueLabel;

    public UILabel maxCritDmgTitleLabel;
    public UILabel maxCritDmgValueLabel;

    public UILabel totalHealingDoneTitleLabel;
    public UILabel totalHealingDoneValueLabel;

    public UILabel totalDmgTakenTitleLabel;
    public UILabel totalDmgTakenValueLabel;

    public UILabel totalPhysDmgTakenTitleLabel;
    public UILabel totalPhysDmgTakenValueLabel;

    public UILabel totalMgcDmgTakenTitleLabel;
    public UILabel totalMgcDmgTakenValueLabel;

    public UILabel totalGoldEarnedTitleLabel;
    public UILabel totalGoldEarnedValueLabel;

    public UILabel totalTurretsDestroyedTitleLabel;
    public UILabel totalTurretsDestroyedValueLabel;

    public UILabel totalSoldierKillsTitleLabel;
    public UILabel totalSoldierKillsValueLabel;

    public UILabel totalNeutralMonstersKilledTitleLabel;
    public UILabel totalNeutralMonstersKilledValueLabel;

    public UILabel totalTimeSpentDeadTitleLabel;
    public UILabel totalTimeSpentDeadValueLabel;

    /// <summary>
    /// Spinner shown while fight info is pending: InitStatus sets its alpha to 1 and starts a
    /// looping rotation, and the response handler cancels the rotation and sets alpha to 0.
    /// </summary>
    public UISprite gameWaitingProgressSprite;
    /// <summary>
    /// When true, Start skips all setup, so the panel stays empty until UpdateUI supplies a player.
    /// </summary>
    public bool FriendZiLiao = false;

	void Start() 
	{
        if (FriendZiLiao)
        {
            return;
        }
		InitStatus(PlayerModel.Instance.playerData);
        InitHeroItems();
        RegisterCallback();
		// The player's Name is what is sent as the id for the fight-info request in this path.
		RequestGameStatsData(PlayerModel.Instance.playerData.Name);
	}

    /// <summary>
    /// Fills the panel for any player given by id, name, icon and level, running the same four
    /// steps as Start in the same order.
    /// </summary>
    public void UpdateUI(String uid, String name, String icon, int level)
    { 
        InitStatus(name, icon, level);
        InitHeroItems();
        RegisterCallback();
        RequestGameStatsData(uid);
    }

    void OnDestroy()
	{
        // Cancels the endless spinner tween started in InitStatus, which would otherwise keep
        // calling OnWaittingSpriteRotate.
        LeanTween.cancel(gameWaitingProgressSprite.cachedGameObject);
        AutoTextureManager.ReleaseUITexture(summonerHeadTex);
        UnregisterCallbck();
	}

    private void RegisterCallback()
    {
        // The listener is keyed by the message name "PlayerFightInfo"; UnregisterCallbck removes
        // the same key and handler method when the object is destroyed.
        NativeResponseHandler.addListener("PlayerFightInfo", new GameNativeEvent.NativeListener(OnPlayerFightInfoResponse));
    }

    private void UnregisterCallbck()
    {
        NativeResponseHandler.removeListener("PlayerFightInfo", new GameNativeEvent.NativeListener(OnPlayerFightInfoResponse));
    }

	// ========================================
	// update status promotion, grarde
	// ========================================

	void InitStatus(PlayerInfo playerInfo)
	{
		summonerNickName.text = playerInfo.NickName;
        // The icon shown before is released first; OnDestroy releases the one retained here.
        AutoTextureManager.ReleaseUITexture(summonerHeadTex);
        summonerHeadTex.mainTexture = Game.autoTextureComponent.Retain(Utility.GetSummonerImage(playerInfo.Icon));

        // The level line is a localized prefix followed directly by the level number with no
        // separator, e.g. level 12 gives the prefix then "12".
        summonerGradeLabel.text = string.Format("{0}{1}", Utility.LocalString("100502"), playerInfo.Level);

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // Placeholder win-rate line shown until the reply arrives; the dashes stand where
        // OnPlayerFightInfoResponse later writes the match count and the percentage.
        sb.AppendFormat("  - {0}\t", Utility.LocalString("100504"));
        sb.AppendFormat(" -%{0}", Utility.LocalString("100505"));
        summonerGameTitleInfoLabel.text = sb.ToString();


        ClearGameStatsLabel();


        // start rotating
        this.gameWaitingProgressSprite.alpha = 1f;
        // Tweens a value from 0 to -360 over one second, and loop clamp restarts it at 0 after
        // each cycle; OnWaittingSpriteRotate applies each value as the Z rotation, so the sprite
        // keeps spinning until the tween is cancelled.
        LeanTween.value(gameWaitingProgressSprite.cachedGameObject, OnWaittingSpriteRotate, 0, -360, 1f).setLoopClamp();
    }


    /// <summary>
    /// Same steps as the PlayerInfo overload, but takes name, icon and level as separate values, so
    /// any player passed to UpdateUI can be shown.
    /// </summary>
    void InitStatus(String name, String icon, int level)
    {
        summonerNickName.text = name;
        // Releases the head icon retained earlier, so repeated UpdateUI calls do not keep old
        // textures retained.
        AutoTextureManager.ReleaseUITexture(summonerHeadTex);
        summonerHeadTex.mainTexture = Game.autoTextureComponent.Retain(Utility.GetSummonerImage(icon));

        summonerGradeLabel.text = string.Format("{0}{1}", Utility.LocalString("100502"), level);

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("  - {0}\t", Utility.LocalString("100504"));
        sb.AppendFormat(" -%{0}", Utility.LocalString("100505"));
        summonerGameTitleInfoLabel.text = sb.ToString();


        ClearGameStatsLabel();


        // start rotating
        this.gameWaitingProgressSprite.alpha = 1f;
        LeanTween.value(gameWaitingProgressSprite.cachedGameObject, OnWaittingSpriteRotate, 0, -360, 1f).setLoopClamp();
    }


    /// <summary>
    /// Blanks every slot up to MAX_ITEM_COUNT, so stale hero records are not shown while the new
    /// request is pending.
    /// </summary>
    void InitHeroItems()
    {
        for (int i = 0; i < MAX_ITEM_COUNT; i++)
        {
            heroUsedRecordItems[i].Clear();
        }
    }

    void OnWaittingSpriteRotate(float value)
    { 
        gameWaitingProgressSprite.cachedTransform.localEulerAngles = new Vector3(0f, 0f, value);
    }


    void RequestGameStatsData(string uid)
    {
        // Only sends the request; the result arrives later through OnPlayerFightInfoResponse,
        // which RegisterCallback has already added.
        LobbyRequestHandler.requestPlayerFightInfo(uid, "Tempest");
    }


    private void OnPlayerFightInfoResponse(NativeMessage message)
    {
        NativePlayerFightInfoData nativeMsgInfo = message as NativePlayerFightInfoData;


        StringBuilder sb = new StringBuilder();
        float winRate = 0;
        // Guards the division: with zero matches the rate stays 0 and the line shows 0%.
        if (nativeMsgInfo.raceNum > 0)
        {
            // E.g. 13 wins out of 20 matches gives 0.65; the clamp keeps the rate within 0..1 even
            // if the win count exceeds the match count.
            winRate = (float)nativeMsgInfo.raceWinNum / (float)nativeMsgInfo.raceNum;
            winRate = Mathf.Clamp01(winRate);
        }
        sb.AppendFormat("{0}{1}\t", nativeMsgInfo.raceNum, Utility.LocalString("100504"));
        // The rate is shown as a whole percentage: 0.65 * 100 gives 65, and 0.6666 * 100 rounds to
        // 67.
        sb.AppendFormat("     {0}%{1}", Mathf.RoundToInt(winRate*100), Utility.LocalString("100505"));
        summonerGameTitleInfoLabel.text = sb.ToString();

        // update game stats data
        UpdateGameStatsLabel(nativeMsgInfo.info);
        // update hero used records.
        UpdateHeroUsedRecords(nativeMsgInfo.heros);


        // stop rotating
        LeanTween.cancel(gameWaitingProgressSprite.cachedGameObject);
        // Hides the spinner once the tween is cancelled; it is left at whatever angle it last had.
        this.gameWaitingProgressSprite.alpha = 0f;

    }



    // clear label string
    void ClearGameStatsLabel()
    {
        // kills
        totalkillTitleLabel.text = null;
        // The title and value labels of every stat are nulled, so the whole section stays empty
        // until UpdateGameStatsLabel runs; both InitStatus overloads call this before the request
        // is sent.
        totalkillValueLabel.text = null;

        // deaths
        totalDeathsTitleLabel.text = null;
        totalDeathsValueLabel.text = null;

        // assists
        totalAssistsTitleLabel.text = null;
        totalAssistsValueLabel.text = null;

        // killingspree
        lgstKillingSpreeTitleLabel.text = null;
        lgstKillingSpreeValueLabel.text = null;

        // multikill
        lgstMultiKillTitleLabel.text = null;
        lgstMultiKillValueLabel.text = null;

        // dmg hero
        totalDmgDealtHeroTitleLabel.text = null;
        totalDmgDealtHeroValueLabel.text = null;

        // phys dmg hero
        totalPhysDmgDealtHeroTitleLabel.text = null;
        totalPhysDmgDealtHeroValueLabel.text = null;

        // mgc dmg hero
        totalMgcDmgDealtHeroTitleLabel.text = null;
        totalMgcDmgDealtHeroValueLabel.text = null;

        // dmg
        totalDmgDealtTitleLabel.text = null;
        totalDmgDealtValueLabel.text = null;

        // phys dmg
        totalPhysDmgDealtTitleLabel.text = null;
        totalPhysDmgDealtValueLabel.text = null;

        // mgc dmg
        totalMgcDmgDealtTitleLabel.text = null;
        totalMgcDmgDealtValueLabel.text = null;

        // max crit dmg
        maxCritDmgTitleLabel.text = null;
        maxCritDmgValueLabel.text = null;

        // healing done
        totalHealingDoneTitleLabel .text = null;
        totalHealingDoneValueLabel.text = null;

        // dmg taken
        totalDmgTakenTitleLabel.text = null;
        totalDmgTakenValueLabel.text = null;

        // phys dmg taken
        totalPhysDmgTakenTitleLabel.text = null;
        totalPhysDmgTakenValueLabel.text = null;

        // mgc dmg taken
        totalMgcDmgTakenTitleLabel.text = null;
        totalMgcDmgTakenValueLabel.text = null;

        // gold earned
        totalGoldEarnedTitleLabel.text = null;
        totalGoldEarnedValueLabel.text = null;

        // turret destroyed
        totalTurretsDestroyedTitleLabel.text = null;
        totalTurretsDestroyedValueLabel.text = null;

        // soldier kills
        totalSoldierKillsTitleLabel.text = null;
        totalSoldierKillsValueLabel.text = null;

        // neutral monsters
        totalNeutralMonstersKilledTitleLabel.text = null;
        totalNeutralMonstersKilledValueLabel.text = null;

        // time dead
        totalTimeSpentDeadTitleLabel.text = null;
        totalTimeSpentDeadValueLabel.text = null;

    }


    /// <summary>
    /// Writes a localized title followed by ":" and then the value for each stat; a null info
    /// returns early and leaves every label blank, as ClearGameStatsLabel left it.
    /// </summary>
    void UpdateGameStatsLabel(FightBaseInfoProperty info)
    { 
        if(info == null)
		{
			return;
		}
        // kills
        totalkillTitleLabel.text = Utility.LocalString("100507") + ":";
        totalkillValueLabel.text = info.Kill.ToString();

        // deaths
        totalDeathsTitleLabel.text = Utility.LocalString("100508") + ":";
        totalDeathsValueLabel.text = info.Deaths.ToString();

        // assists
        totalAssistsTitleLabel.text = Utility.LocalString("100509") + ":";
        totalAssistsValueLabel.text = info.Assists.ToString();

        // killingspree
        lgstKillingSpreeTitleLabel.text = Utility.LocalString("100510") + ":";
        lgstKillingSpreeValueLabel.text = info.LgstKillingSpree.ToString();

        // multikill
        lgstMultiKillTitleLabel.text = Utility.LocalString("100511") + ":";
        lgstMultiKillValueLabel.text = info.LgstMultiKill.ToString();

        // dmg hero
        totalDmgDealtHeroTitleLabel.text = Utility.LocalString("100512") + ":";
        // The hero damage total is physical plus magic, e.g. 1200 + 800 shows "2000"; the two
        // parts are also shown separately below.
        totalDmgDealtHeroValueLabel.text = (info.PhysDmgDealtHero + info.MgcDmgDealtHero).ToString();

        // phys dmg hero
        totalPhysDmgDealtHeroTitleLabel.text = Utility.LocalString("100513") + ":";
        totalPhysDmgDealtHeroValueLabel.text = (info.PhysDmgDealtHero).ToString();
        
        // mgc dmg hero
        totalMgcDmgDealtHeroTitleLabel.text = Utility.LocalString("100514") + ":";
        totalMgcDmgDealtHeroValueLabel.text = (info.MgcDmgDealtHero).ToString();

        // dmg
        totalDmgDealtTitleLabel.text = Utility.LocalString("100515") + ":";
        // Same sum for all damage dealt, not only damage dealt to heroes.
        totalDmgDealtValueLabel.text = (info.PhysDmgDealt + info.MgcDmgDealt).ToString();

        // phys dmg
        totalPhysDmgDealtTitleLabel.text = Utility.LocalString("100516") + ":";
        totalPhysDmgDealtValueLabel.text = (info.PhysDmgDealt).ToString();

        // mgc dmg
        totalMgcDmgDealtTitleLabel.text = Utility.LocalString("100517") + ":";
        totalMgcDmgDealtValueLabel.text = (info.MgcDmgDealt).ToString();

        // max crit dmg
        maxCritDmgTitleLabel.text = Utility.LocalString("100518") + ":";
        maxCritDmgValueLabel.text = (info.MaxCritDmg).ToString();

        // healing done
        totalHealingDoneTitleLabel.text = Utility.LocalString("100519") + ":";
        totalHealingDoneValueLabel.text = (info.HealingDone).ToString();

        // dmg taken
        totalDmgTakenTitleLabel.text = Utility.LocalString("100520") + ":";
        // The damage-taken total is physical plus magic damage taken.
        totalDmgTakenValueLabel.text = (info.PhysDmgTaken + info.MgcDmgTaken).ToString();

        // phys dmg taken
        totalPhysDmgTakenTitleLabel.text = Utility.LocalString("100521") + ":";
        totalPhysDmgTakenValueLabel.text = (info.PhysDmgTaken).ToString();

        // mgc dmg taken
        totalMgcDmgTakenTitleLabel.text = Utility.LocalString("100522") + ":";
        totalMgcDmgTakenValueLabel.text = (info.MgcDmgTaken).ToString();

        // gold earned
        totalGoldEarnedTitleLabel.text = Utility.LocalString("100523") + ":";
        totalGoldEarnedValueLabel.text = (info.GoldEarned).ToString();

        // turret destroyed
        totalTurretsDestroyedTitleLabel.text = Utility.LocalString("100524") + ":";
        totalTurretsDestroyedValueLabel.text = (info.TurretsDestroyed).ToString();

        // soldier kills
        totalSoldierKillsTitleLabel.text = Utility.LocalString("100525") + ":";
        totalSoldierKillsValueLabel.text = (info.SoldierKills).ToString();

        // neutral monsters
        totalNeutralMonstersKilledTitleLabel.text = Utility.LocalString("100526") + ":";
        totalNeutralMonstersKilledValueLabel.text = (info.NeutralMonstersKilled).ToString();

        // time dead
        totalTimeSpentDeadTitleLabel.text = Utility.LocalString("100527") + ":";
        totalTimeSpentDeadValueLabel.text = (info.TimeSpentDead).ToString();

    }


    /// <summary>
    /// Fills slots in list order up to MAX_ITEM_COUNT: with 6 entries only the first 4 are shown;
    /// with 2 entries slots 0 and 1 are updated and slots 2 and 3 are cleared. A null list returns
    /// early and leaves the slots as InitHeroItems cleared them.
    /// </summary>
    void UpdateHeroUsedRecords(List<UseHeroProperty> heros)
    {
		if(heros == null)
		{
			return;
		}
		
		
		int count = Mathf.Min(heros.Count, MAX_ITEM_COUNT);
		for(int i=0; i<count; ++i)
		{
			UseHeroProperty use = heros[i];
            // A null entry, or one with no hero name, is skipped, so its slot keeps what it held,
            // which is the cleared state set by InitHeroItems when the panel was set up.
            if (use == null || string.IsNullOrEmpty(use.HeroName))
                continue;

			heroUsedRecordItems[i].UpdateView(heros[i]);
		}
		
		// Slots past the received count are cleared.
		for(int i=count; i<MAX_ITEM_COUNT; ++i)
		{
			heroUsedRecordItems[i].Clear();
		}
    }


}
