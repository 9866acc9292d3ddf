/*
 * Drives the client like a user, from the start screen into the lobby's shop, summoner, ranking,
 * settings and home-page features, and checks the UI text against the server's Account records.
 * Each test builds a Client from one or more Account objects, calls ToLobby, then moves between
 * lobby tabs, whose children are named by a ten-digit index such as "0000000004". Every step is a
 * Do command (click, type, message, quit) followed by Pump, which advances frames until a
 * condition holds, so server replies can land before the asserts. Asserts outside Pump expect the
 * state to be in place already after the frames already pumped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The shop and profile jobs, driven like a user from the start against the stand-in server.
[Collection("engine")]
public class ProfileJobTests
{
    /// <summary>
    /// Tabs is the tab bar's item parent and Content the parent that holds the open tab's view; Buy
    /// is the hero purchase view opened from a shop tile or a home-page ad.
    /// </summary>
    const string V = Client.V, Prompt = Client.Prompt, Lobby = V + "LobbyView/", Tabs = Lobby + "tabView/_tabItemParentObject/", Content = Lobby + "tabView/_tabContentParentObject/";
    const string Buy = Client.Modules + "Module/BuyView/";
    /// <summary>
    /// Pump gives up after the frame budget (3000 by default) and returns false, so callers wrap it
    /// in Assert.True; Pump(() =&gt; false, n) just runs n frames.
    /// </summary>
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    /// <summary>
    /// Shown is true when EngineLoop.Find resolves the path to an object and false when it returns
    /// null.
    /// </summary>
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }

    /// <summary>
    /// Each call builds a new Account (1000 gold and 20 coupons unless given), so a change made by
    /// one test never carries into another.
    /// </summary>
    static Account Kay(int gold = 1000, int coupon = 20) { return new Account { id = "kay", password = "pw", nickname = "Kay", icon = "0", gold = gold, coupon = coupon }; }

    [Fact]
    public void HeroTabListsGoodsAndBuysHeroWithGold()
    {
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000004");
            string tile = Content + "Shopview(Clone)/scrollView/grid/ShopItem/";
            Assert.True(Pump(() => Shown(tile + "Name")));
            Assert.Equal("450", Text(tile + "Money"));
            Assert.Equal("10", Text(tile + "YouXiB"));
            Do("click " + tile.TrimEnd('/'));
            // The tile lists 450 gold and 10 coupons; the buy view shows the same gold price once
            // its data has arrived.
            Assert.True(Pump(() => Text(Buy + "GoldGroup/Gold") == "450"));
            Assert.Equal(Utility.LocalString("100705"), Text(Buy + "allDingW"));
            // uiSkill3 selects the hero's skill at index 3; its name comes from the config,
            // through the first basic-skill entry of skills[3].basic.
            Do("click " + Buy + "uiSkill3");
            HeroInfoConfig hero = Game.assetsComponent.getHeroInfoConfigForID("Hero01");
            Assert.True(Pump(() => Text(Buy + "SkillName") == Utility.LocalString(Game.assetsComponent.getZDSkillBasicForName(hero.skills[3].basic)[0].skillname)));
            Assert.True(Shown(Buy + "uiSkill3/uiSkillBJ3"));
            Do("click " + Buy + "GoldGroup/uiBuyJB");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110189")));
            Assert.Equal(Utility.LocalString("100707"), Text(Buy + "allDingW"));
            Assert.True(Pump(() => !Shown(Buy + "GoldGroup")));
            // 1000 - 450 = 550, shown in the lobby header and stored on the server's account.
            Assert.Equal("550", Text(Lobby + "coinLbl"));
            // accounts[0] is the only account this client was created with.
            Account kay = c.server.accounts[0];
            Assert.Equal(550, kay.gold);
            Assert.Equal(new[] { "Hero01" }, kay.heroes);
            Assert.True(Shown(tile + "have"));
        }
    }

    // Short of gold the client refuses at once; short of coupons on the server (spent since the login), the server refuses with result 2.
    [Fact]
    public void BuyingWithoutEnoughGoldOrCouponsIsRefused()
    {
        // With 100 gold against a price of 450, the gold buy is refused on the client, which is
        // why the prompt is checked with no Pump after the click.
        using (Client c = new Client("kay", "pw", Kay(gold: 100)))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000004");
            string tile = Content + "Shopview(Clone)/scrollView/grid/ShopItem";
            Assert.True(Pump(() => Shown(tile)));
            Do("click " + tile);
            Assert.True(Pump(() => Text(Buy + "GoldGroup/Gold") == "450" && !Shown(Client.Modules + "Module/WaitingDialog")));
            Do("click " + Buy + "GoldGroup/uiBuyJB");
            Assert.Equal(Utility.LocalString("110187"), Text(Prompt + "promptContentLabel"));
            Do("click " + Prompt + "okButton");
            Account kay = c.server.accounts[0];
            // Coupons drop to 5 only on the server; the client still holds 20 (checked at the
            // end), so its own check passes and the server's reply gives the refusal prompt.
            lock (c.server) kay.coupon = 5;
            Do("click " + Buy + "RMBGroup/uiBuyDJ");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110188")));
            Assert.Equal(Utility.LocalString("100705"), Text(Buy + "allDingW"));
            // Neither currency is deducted and no hero is added after both refusals.
            Assert.Equal(new[] { 100, 5 }, new[] { kay.gold, kay.coupon });
            Assert.Empty(kay.heroes);
            Assert.Equal("20", Text(Lobby + "gemLbl"));
        }
    }

    // A skin of an owned hero, bought from the buy view's strip, is owned there and chosen in a matched game's pick phase.
    [Fact]
    public void SkinBoughtFromTheStripIsOwnedAndChosenInThePickPhase()
    {
        Account kay = Kay();
        // The skin strip is tested with the hero already owned, so only the skin is bought.
        kay.heroes.Add("Hero01");
        using (Client c = new Client("kay", "pw", kay))
        {
            // A short matchDelay lets the match form soon after startGameButton, leading straight
            // into the pick phase.
            c.server.matchDelay = 0.3; c.server.adjustSeconds = 600;
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000004");
            string tile = Content + "Shopview(Clone)/scrollView/grid/ShopItem", skin = Buy + "uiScrollView/uiGrid/BuyItem#2/Item";
            Assert.True(Pump(() => Shown(tile)));
            Do("click " + tile);
            Assert.True(Pump(() => Shown(skin) && !Shown(Client.Modules + "Module/WaitingDialog")));
            Do("click " + skin);
            // The chosen skin costs 300 gold: 1000 - 300 = 700 in the header below.
            Assert.True(Pump(() => Text(Buy + "GoldGroup/Gold") == "300"));
            Do("click " + Buy + "GoldGroup/uiBuyJB");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110189")));
            Assert.True(Pump(() => Text(Buy + "allDingW") == Utility.LocalString("100707") && !Shown(Buy + "GoldGroup")));
            Assert.Equal("700", Text(Lobby + "coinLbl"));
            Do("click " + Prompt + "okButton");
            Do("click " + Buy + "close");

            string mode = Content + "NewGameModeSelectDialog(Clone)/modeButtons1", pick = V + "TeamRoomBeginningView/", hero = pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
            Do("click " + Tabs + "0000000002");
            Assert.True(Pump(() => Shown(mode)));
            Pump(() => false, 2);
            Do("click " + mode);
            Assert.True(Pump(() => Shown(V + "TeamPrepareRoomView/startGameButton")));
            Do("click " + V + "TeamPrepareRoomView/startGameButton");
            Assert.True(Pump(() => Shown(hero)));
            Do("click " + hero);
            Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
            Do("click " + pick + "selectHeroButton");
            // The second entry of the pick phase's skin grid is the skin just bought; its status
            // label must show the owned text before it can be chosen.
            string skins = pick + "selectSkinGroup/heroSkinGrid/0000000002";
            Assert.True(Pump(() => Text(skins + "/skinStatusLbl") == Utility.LocalString("110191")));
            Do("click " + skins);
            Assert.True(Pump(() => RoomModel.Instance.selfData.selectedSkin == "Hero01_S1"));
        }
    }

    /// <summary>
    /// Unix time in milliseconds, the unit of GameRecord.playTime.
    /// </summary>
    static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); } }
    /// <summary>
    /// gameId is built from kill, so records with different kill counts get distinct ids; deaths,
    /// assists and gold are the same in every record.
    /// </summary>
    static GameRecord Played(int type, bool win, long playTime, int kill) { return new GameRecord { gameId = "g" + kill, type = type, win = win, playTime = playTime, map = "Map01", hero = "Hero01", kill = kill, deaths = 1, assists = 2, gold = 300 }; }

    [Fact]
    public void SummonerTabShowsTotalsRecordsNewestFirstAndHeroesUsed()
    {
        Account kay = Kay();
        const long day = 24L * 3600 * 1000;
        // Three games: a type-2 loss 31 days ago (3 kills), a type-2 win now (7 kills) and a
        // type-1 loss 30 days ago (2 kills).
        kay.games.AddRange(new[] { Played(2, false, Now - 31 * day, 3), Played(2, true, Now, 7), Played(1, false, Now - 30 * day, 2) });
        using (Client c = new Client("kay", "pw", kay))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000003");
            string info = Content + "NewSummonerMainView(Clone)/parent/NewSummonerInfoView(Clone)/", records = info + "simpleRecordGrid/";
            Assert.True(Pump(() => Shown(records + "0000000003")));
            Assert.Equal("Kay", Text(info + "playerNameLbl"));
            // Newest first gives kills 7 (now), 2 (30 days ago), 3 (31 days ago) in rows 1 to 3.
            Assert.Equal(new[] { "7", "2", "3" }, new[] { 1, 2, 3 }.Select(i => Text(records + i.ToString().PadLeft(10, '0') + "/killValueLbl")));
            Assert.Equal(Utility.LocalString("100005"), Text(records + "0000000001/gameResultLbl"));
            // The two type-2 games give a count of 2 and a win rate of 1/2 = 50%; the one type-1
            // game, lost, gives 0%.
            Assert.True(Pump(() => Text(info + "gameMatchValue1Lbl") == "2"));
            Assert.Equal("50%", Text(info + "gameMatchValue2Lbl"));
            Assert.Equal("0%", Text(info + "gameRankValue2Lbl"));
            Assert.Equal(Utility.LocalString("900201"), Text(info + "recentHeroes0/heroNameLbl"));
            // Hero01 was played in all three games; the row uses the "{0}:{1}" format of
            // HeroUsedRecordItem with key 100504 and count 3.
            Assert.Equal(Utility.LocalString("100504") + ":3", Text(info + "recentHeroes0/useTimesLbl"));
            // Only one hero was used, so the second recent-hero slot has no name; a null label is
            // compared as an empty string.
            Assert.Equal("", Text(info + "recentHeroes1/heroNameLbl") ?? "");
            Assert.False(Shown(info + "Close"));
        }
    }

    [Fact]
    public void SummonerSkillsSubTabListsTheNonDefaultSkillsAndShowsTheChosenOne()
    {
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000003");
            string main = Content + "NewSummonerMainView(Clone)/", view = main + "parent/NewSummonerSkillView(Clone)/";
            Assert.True(Pump(() => Shown(main + "parent/NewSummonerInfoView(Clone)")));
            Do("click " + main + "tabs2");
            // Expected rows are the non-default summoner skills ordered by levelLimit, so the
            // grid's last child is the skill with the highest limit.
            List<UserSkillInfoConfig> skills = DataCache.GetJsonAssetDict<UserSkillInfoConfig>().Values.Where(s => !s.skill.isDefault).OrderBy(s => s.levelLimit).ToList();
            Assert.NotEmpty(skills);
            Assert.True(Pump(() => Shown(view + "skillListGrid/0000000001")));
            Assert.Equal(skills.Count, EngineLoop.Find(view + "skillListGrid").transform.childCount);
            UserSkillInfoConfig last = skills.Last();
            // Grid children are named by their one-based index padded to ten digits, so
            // skills.Count names the last row.
            Do("click " + view + "skillListGrid/" + skills.Count.ToString().PadLeft(10, '0'));
            Assert.Equal(Utility.LocalString(last.skill.showName), Text(view + "detailSkillNameLbl"));
            // The level-limit label is a localised prefix, the limit number and a localised
            // suffix, joined with no spaces.
            Assert.Equal(Utility.LocalString("100563") + last.levelLimit + Utility.LocalString("100503"), Text(view + "detailSkillLevelLimitLbl"));
            Assert.Equal(Utility.LocalString(Game.assetsComponent.getSkillBasicData(last.skill.basic)[0].instruction), Text(view + "detailDescriptionLbl"));
            // The detail texture is named after the preview file without its extension.
            Assert.Equal(Path.GetFileNameWithoutExtension(last.skill.previewPic), EngineLoop.Find(view + "detailSkillDescTex").GetComponent<UITexture>().mainTexture.name);
            Assert.False(Shown(main + "parent/NewSummonerInfoView(Clone)"));
            // The detail's preview picture is let go when another lobby tab replaces the summoner tab.
            uint held = Game.autoTextureComponent.GetReferenceCount(last.skill.previewPic);
            // Switching to tab 1 removes the summoner view, which must release exactly the one
            // reference the detail picture held.
            Do("click " + Tabs + "0000000001");
            Assert.True(Pump(() => !Shown(main)));
            Assert.Equal(held - 1, Game.autoTextureComponent.GetReferenceCount(last.skill.previewPic));
        }
    }

    // The label of a ranking row: the grid's row-th child, at a path below it (Item/Ranking/Label ...).
    static string Row(string grid, int row, string path)
    {
        // Row takes the grid's row-th child by position, not by name, then reads the label at
        // Item/ plus the given path.
        return EngineLoop.Find(grid).transform.GetChild(row).Find("Item/" + path).GetComponent<UILabel>().text;
    }

    [Fact]
    public void RankTabShowsPvPAndMatchRankingsWithOwnRows()
    {
        // Ann has no games, so she must appear in neither ranking.
        Account kay = Kay(), bob = new Account { id = "bob", password = "pw", nickname = "Bob", icon = "1" }, ann = new Account { id = "ann", password = "pw", nickname = "Ann" };
        // Kay: two type-1 games (one win) and one type-2 win; Bob: three type-1 wins.
        kay.games.AddRange(new[] { Played(1, true, Now, 1), Played(1, false, Now, 2), Played(2, true, Now, 3) });
        bob.games.AddRange(new[] { Played(1, true, Now, 4), Played(1, true, Now, 5), Played(1, true, Now, 6) });
        using (Client c = new Client("kay", "pw", kay, bob, ann))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000005");
            string panel = Content + "PvPUIPanel(Clone)/", pvp = panel + "m_uiPvPScrollView/m_uiPvPGrid", match = panel + "m_uiMatchScrollView/m_uiMatchGrid";
            Assert.True(Pump(() => Shown(panel + "m_uiPvPSelfScrollView/m_uiPvPSelfGrid/PvPRankingItem")));
            // The PvP grid holds Bob and Kay only; Bob leads with 3 games, 100% and 30 points, Kay
            // follows with 2 games, 50% and 10 points, as the self row below repeats.
            Assert.Equal(2, EngineLoop.Find(pvp).transform.childCount);
            Assert.Equal(new[] { "1", "Bob", "3", "100%", "30" }, new[] { "Ranking/Label", "RoleName/LbName", "Matches/Label", "WinRate/Label", "Points/Label" }.Select(l => Row(pvp, 0, l)));
            Assert.Equal("Kay", Row(pvp, 1, "RoleName/LbName"));
            Assert.Equal(new[] { "2", "2", "50%", "10" }, new[] { "Ranking/Label", "Matches/Label", "WinRate/Label", "Points/Label" }.Select(l => Row(panel + "m_uiPvPSelfScrollView/m_uiPvPSelfGrid", 0, l)));
            // Only Kay has a type-2 game, so the match grid has one row and her own row shows one
            // game.
            Assert.Equal(1, EngineLoop.Find(match).transform.childCount);
            Assert.Equal("1", Row(panel + "m_uiMatchSelfScrollView/m_uiMatchSelfGrid", 0, "Matches/Label"));
            // The portrait texture arrives after the labels, so it is pumped for.
            Assert.True(Pump(() => EngineLoop.Find(pvp).transform.GetChild(0).Find("Item/RoleName/GoPortrait").GetComponent<UITexture>().mainTexture != null));
        }
    }

    [Fact]
    public void RankingWithNoGamesPlayedShowsOwnRowsEmpty()
    {
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            Do("click " + Tabs + "0000000005");
            string panel = Content + "PvPUIPanel(Clone)/", self = panel + "m_uiPvPSelfScrollView/m_uiPvPSelfGrid";
            Assert.True(Pump(() => Shown(self + "/PvPRankingItem")));
            // With no games played, the own row shows dashes for ranking, win rate and points, and
            // both ranking grids stay empty.
            Assert.Equal(new[] { "-------", "Kay", "-------", "-------" }, new[] { "Ranking/Label", "RoleName/LbName", "WinRate/Label", "Points/Label" }.Select(l => Row(self, 0, l)));
            Assert.Equal(0, EngineLoop.Find(panel + "m_uiPvPScrollView/m_uiPvPGrid").transform.childCount);
            Assert.Equal(0, EngineLoop.Find(panel + "m_uiMatchScrollView/m_uiMatchGrid").transform.childCount);
            // The waiting dialog must be closed once the empty ranking has loaded.
            Assert.False(Shown("UIRoot/Modules/Dialog/WaitingDialog"));
        }
    }

    [Fact]
    public void SettingsKeepTheVolumesAcrossAQuitAndTheChecksInTheDialog()
    {
        const string dialog = Client.Modules + "Module/SettingDialog/";
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            Do("click " + Lobby + "SettingButton");
            // The music slider starts at 0.5 and is set to 0.3 by the type command.
            Assert.True(Pump(() => Shown(dialog + "yinyueSlider") && EngineLoop.Find(dialog + "yinyueSlider").GetComponent<UISlider>().value == 0.5f));
            Do("type " + dialog + "yinyueSlider 0.3");
            Do("click " + dialog + "ScreenBottomButton");
            Assert.True(Shown(dialog + "ScreenBottomButton/check"));
            // Checking ScreenBottom is read back through SettingDialog's static getter, with
            // ScreenRight left unchecked.
            Assert.True(SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_Type_ScreenBottom));
            Assert.False(SettingDialog.GetOperationSetting(SettingDialog.OperationData.Operation_Type_ScreenRight));
            Do("click " + dialog.TrimEnd('/'));
            Assert.True(Pump(() => !Shown(dialog)));
            Do("click " + Lobby + "SettingButton");
            Assert.True(Pump(() => Shown(dialog + "ScreenBottomButton/check")));
            Assert.False(Shown(dialog + "ScreenRightButton/check"));
            // quit writes setting.config into the client's directory, which must then contain the
            // new volume.
            Do("quit");
            Assert.Contains("0.3", File.ReadAllText(Path.Combine(c.dir, "setting.config")));

            // Reset restarts the engine on the same directory, so the second lobby visit reads the
            // saved file: music 0.3, effects still 0.5.
            EngineLoop.Reset();
            c.ToLobby("kay");
            Do("click " + Lobby + "SettingButton");
            Assert.True(Pump(() => Shown(dialog + "yinyueSlider") && EngineLoop.Find(dialog + "yinyueSlider").GetComponent<UISlider>().value == 0.3f));
            Assert.Equal(0.5f, EngineLoop.Find(dialog + "yinxiaoSlider").GetComponent<UISlider>().value);
        }
    }

    [Fact]
    public void HomePageAdsOpenTheHeroShopAndTheTutorialVideoWhichMutesTheMusic()
    {
        const string video = Client.Modules + "Module/TutorialVideoPanel/";
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            string ads = Content + "NewMainPageContent(Clone)/ADScrollView/ADGridParent/";
            Assert.True(Pump(() => Shown(ads + "0000000002")));
            // The first ad opens the buy view on the 450-gold hero; the second opens the tutorial
            // video.
            Do("click " + ads + "0000000001");
            Assert.True(Pump(() => Text(Buy + "GoldGroup/Gold") == "450"));
            Do("click " + Buy + "close");
            Assert.True(Pump(() => !Shown(Buy)));
            AudioSource music = Game.audioComponent.menuAudioSource;
            Assert.Equal(0.5f, music.volume);
            Do("click " + ads + "0000000002");
            // The menu music volume drops to 0 while the video plays and returns to 0.5 once it
            // closes.
            Assert.True(Pump(() => Shown(video + "closeButton") && music.volume == 0f));
            Pump(() => false, 10);
            Do("click " + video + "closeButton");
            Assert.True(Pump(() => !Shown(video)));
            Assert.Equal(0.5f, music.volume);
        }
    }

    [Fact]
    public void EscapeAsksToQuitNoStaysYesQuits()
    {
        const string confirm = Client.Modules + "Dialog/ConfirmDialog/";
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            // Escape held for 0.1 s opens the quit confirmation; the left (No) button closes it
            // without a quit request, the right button sets quitRequested.
            Client.Key(KeyCode.Escape, 0.1f);
            Assert.True(Pump(() => Text(confirm + "messageLabel") == Utility.LocalString("110219")));
            Assert.Equal(Utility.LocalString("No"), Text(confirm + "leftButton/leftButtonLabel"));
            Do("click " + confirm + "leftButton");
            Assert.True(Pump(() => !Shown(confirm)));
            Assert.False(EngineLoop.quitRequested);
            Client.Key(KeyCode.Escape, 0.1f);
            Assert.True(Pump(() => Shown(confirm + "rightButton")));
            Do("click " + confirm + "rightButton");
            Assert.True(EngineLoop.quitRequested);
        }
    }

    [Fact]
    public void PushCallbacksBindNotifyAndUnbind()
    {
        using (Client c = new Client("kay", "pw", Kay()))
        {
            c.ToLobby("kay");
            // A bind with errorCode 0 stores the user and channel ids; the next bind, with
            // errorCode 1, leaves them unchanged.
            Do("message AppManager OnBaiduCloudBind {\"errorCode\":0,\"appId\":\"a\",\"userId\":\"u1\",\"channelId\":\"c1\",\"requestId\":\"r\"}");
            Assert.Equal("c1", AppManager.ChannelId);
            Assert.Equal("u1", AppManager.UserId);
            Do("message AppManager OnBaiduCloudBind {\"errorCode\":1,\"userId\":\"u2\",\"channelId\":\"c2\"}");
            Assert.Equal("c1", AppManager.ChannelId);
            // A notification with only a room id, no gateway address or port, leaves no
            // offline-match parameters.
            Do("message AppManager OnBaiduCloudNotificationClicked {\"matchRoomId\":\"room1\"}");
            Assert.False(AppManager.sharedAppManager.HasOfflineMatchParams);
            // Unbind clears the channel id.
            Do("message AppManager OnBaiduCloudUnbind {}");
            Assert.Null(AppManager.ChannelId);
            Assert.False(AppManager.sharedAppManager.HasOfflineMatchParams);
        }
    }

    // The text of a key in the shipped i18n file of a language.
    static string Shipped(string language, string key)
    {
        // Reads Data/config/i18n_<language>.config under Application.dataPath as a JSON object
        // keyed by string id, each entry holding its text under "value".
        return (string)LitJson.JsonMapper.ToObject(File.ReadAllText(Path.Combine(Application.dataPath, "Data", "config", "i18n_" + language + ".config")))[key]["value"];
    }

    // The default (Chinese) language: the first screen from the built-in pack; the tabs, the lobby's and the team room's buttons from the zh_CN pack, the only one downloaded.
    [Fact]
    public void TheSystemCultureChoosesTheLanguageOfTheLabels()
    {
        // The UI culture is process-wide, so the old one is restored in finally even when an
        // assert fails.
        System.Globalization.CultureInfo old = System.Globalization.CultureInfo.CurrentUICulture;
        System.Globalization.CultureInfo.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
        try
        {
            using (Client c = new Client("kay", "pw", Kay()))
            {
                // Before any data is downloaded, the first screen takes its text from the pack built into the client.
                Program.CreateScene();
                Assert.True(Pump(() => Text(Client.Modules + "Module/SelectIP/title") == Shipped("zh_CN", "110503") && Text(Client.SelectIPOk + "/Label") == Shipped("zh_CN", "100000")));
                Assert.Equal(Shipped("zh_CN", "110493"), Text(Client.V + "FirstView/playButtonTrans/playButton/Label"));
                // After Reset the test logs in; only the zh_CN pack is written to the client's
                // config directory, and lobby and team-room labels use its text.
                EngineLoop.Reset();
                c.ToLobby("kay");
                Assert.Equal("zh_CN", Game.languageComponent.language);
                Assert.Equal(Shipped("zh_CN", "100211"), Text(Tabs + "0000000003/captionLbl"));
                Assert.Equal(Shipped("zh_CN", "110500"), Text(Lobby + "SettingButton/Label"));
                Assert.True(File.Exists(Path.Combine(c.dir, "config", "i18n_zh_CN.config")));
                Assert.False(File.Exists(Path.Combine(c.dir, "config", "i18n_en_US.config")));
                Do("click " + Tabs + "0000000002");
                Assert.True(Pump(() => Shown(Content + "NewGameModeSelectDialog(Clone)/modeButtons1")));
                Pump(() => false, 2);
                Do("click " + Content + "NewGameModeSelectDialog(Clone)/modeButtons1");
                Assert.True(Pump(() => Text(V + "TeamPrepareRoomView/startGameButton/Label") == Shipped("zh_CN", "100201")));
                Assert.Equal(Shipped("zh_CN", "100603"), Text(V + "TeamPrepareRoomView/roomModes0/label"));
            }
        }
        finally { System.Globalization.CultureInfo.CurrentUICulture = old; }
    }
}
