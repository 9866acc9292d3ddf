using System;
using System.Linq;
using Protobuf;
using UnityEngine;
using Xunit;
using static ProtoClient;

// The battle's panels and the end of a game from the program's start, through the StartGame tab's
// matching and the pick phase, into the fight (other players, when a job needs them, are protocol clients: on the
// player's side in one team room, on the other side in a team room of their own matched with the player's); then
// the error paths of the shop and the surrender vote, and a spectator's end screen.
[Collection("engine")]
public class BattlePanelTests
{
    const string V = Client.V, Lobby = V + "LobbyView/", Fight = V + "FightView/", Module = Client.Modules + "Module/",
        Head = Fight + "TopLeftTs/HeroHeadView/", Bar = Fight + "rightToolBar/", Shop = Module + "EquipShopNewContainer/",
        Tabs = Shop + "tabViewScrollView/tabView/", Pick = V + "TeamRoomBeginningView/";
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }

    static Account[] Accounts()
    {
        return new[] { new Account { id = "test", password = "pw", nickname = "Tess", icon = "0", friends = { "bob" } }, new Account { id = "bob", password = "pw", nickname = "Bob", icon = "0", friends = { "test" } },
            new Account { id = "carol", password = "pw", nickname = "Carol", icon = "0" } };
    }

    // A fresh process has no units of an earlier game.
    static Client Start()
    {
        RoomModel.Instance.ClearGameData();
        return new Client("test", "pw", Accounts());
    }

    static GameServer.Room ServerRoom(Client c)
    {
        lock (c.server) return c.server.rooms.Values.FirstOrDefault(r => r.players.Any(p => p.id == "test"));
    }

    // The player picks Hero01 and locks it in.
    static void PickHero()
    {
        string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
        Assert.True(Pump(() => Shown(hero)));
        Do("click " + hero);
        Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
        Do("click " + Pick + "selectHeroButton");
    }

    // The game starts once everyone has loaded: the fight screen with the tool bar up.
    static GameServer.Room InTheFight(Client c)
    {
        Assert.True(Pump(() => Shown(Head + "goldText") && Shown(Bar + "countBtn")));
        Pump(() => false, 2);
        return ServerRoom(c);
    }

    // A protocol player's team room (#194) of the matching mode, and the others of the list in it (#127); the first is its owner.
    static string RoomOf(ProtoClient[] ps)
    {
        ps[0].Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = 6, Type = 2 });
        string id = ps[0].Wait<PBJoinGameResponse>(113).GameName;
        foreach (ProtoClient p in ps.Skip(1))
        {
            p.Send(127, new PBAcceptOfflineMatchRequest { Cmd = 127, MatchingRoomId = id });
            Assert.NotNull(p.Wait<PBJoinGameResponse>(113));
        }
        return id;
    }

    // From the start into a battle as the players get there: the player's team room from the StartGame tab, or that of
    // its mates (joined through the match notification), starts matching; with foes it waits until their own team
    // room of the same mode starts matching and is matched with it (the foes in camp B), without it plays alone.
    // Everyone picks Hero01 and loads.
    static GameServer.Room ToBattle(Client c, ProtoClient[] mates = null, ProtoClient[] foes = null)
    {
        mates = mates ?? new ProtoClient[0];
        foes = foes ?? new ProtoClient[0];
        c.server.matchDelay = foes.Length > 0 ? 600 : 0.3;
        c.server.adjustSeconds = 1;
        c.ToLobby("test");
        string content = Lobby + "tabView/_tabContentParentObject/NewGameModeSelectDialog(Clone)/", room = V + "TeamPrepareRoomView/";
        if (mates.Length == 0)
        {
            Do("click " + Lobby + "tabView/_tabItemParentObject/0000000002");
            Assert.True(Pump(() => Shown(content + "modeButtons1")));
            Pump(() => false, 2);
            Do("click " + content + "modeButtons1");
            Assert.True(Pump(() => Shown(room + "startGameButton")));
            Do("click " + room + "startGameButton");
        }
        else
        {
            string id = RoomOf(mates);
            Do("message AppManager OnBaiduCloudNotificationClicked {\"matchRoomId\":\"" + id + "\",\"gatewayIp\":\"127.0.0.1\",\"gatewayPort\":" + c.server.gatewayPort + "}");
            Assert.True(Pump(() => Text(room + "teamListGrid/" + (mates.Length + 1) + "/nameLbl") == "Tess"));
            mates[0].Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = id });
        }
        if (foes.Length > 0)
        {
            Assert.True(mates.Length > 0 ? mates[0].Wait<PBPrepareOverResponse>(208) != null : Pump(() => Shown(content + "cancelMatchButton")));
            c.server.matchDelay = 0.3;
            foes[0].Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = RoomOf(foes) });
        }
        ProtoClient[] others = mates.Concat(foes).ToArray();
        foreach (ProtoClient p in others)
        {
            Assert.NotNull(p.Wait<PBChangeSelHeroPanelResponse>(12));
            p.Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
            p.Send(22, new PBUserReadyRequest { Cmd = 22 });
        }
        PickHero();
        foreach (ProtoClient p in others)
        {
            Assert.NotNull(p.Wait<PBStartLoadingResponse>(27));
            p.Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
        }
        return InTheFight(c);
    }

    // A protocol player's hero, standing there, attacks that unit so many times.
    static void Attack(ProtoClient p, string hero, PBPoint3D at, string target, int times)
    {
        for (int i = 0; i < times; i++) p.Send(160, new PBCastSkillRequest { Cmd = 160, FName = hero, SkillId = "Hero01_Attack", TName = target, P = at });
    }

    // Bob walks up to the player's hero (just short of it) and attacks it until it falls.
    static void BobKillsTheHero(ProtoClient bob)
    {
        bob.Walk("bob", At(0, 10), At(0, -9));
        Attack(bob, "bob", At(0, -9), "test", 9);
        Assert.NotNull(bob.Wait<PBGameObjectDieResponse>(166, d => d.Name == "test"));
    }

    // The player taps a unit and clicks the attack button that many times, each once the last hit has shown.
    static void PlayerAttacks(string unit, int times)
    {
        GameObjectComponent target = RoomModel.Instance.getComponent(unit);
        Client.TapAt(target.transform.position);
        for (int i = 0; i < times; i++)
        {
            float hp = target.property.hp;
            Do("click " + Fight + "BottomRightTs/operateComponent/attackBtn");
            Assert.True(Pump(() => target.property.hp < hp));
        }
    }

    static void OpenAllItems()
    {
        Do("click " + Head + "shopButton");
        Assert.True(Pump(() => Shown(Tabs + "_tabItemParentObject/0000000002")));
        Do("click " + Tabs + "_tabItemParentObject/0000000002");
        Assert.True(Pump(() => Shown(Tabs + "_tabContentParentObject/EquipmentListContent(Clone)/parentTableObject/0000000002")));
        Pump(() => false, 2);
    }

    const string IronSword = Tabs + "_tabContentParentObject/EquipmentListContent(Clone)/parentTableObject/0000000001",
        LongSword = Tabs + "_tabContentParentObject/EquipmentListContent(Clone)/parentTableObject/0000000002";

    [Fact]
    public void ShopBuysTwoItemsWithTheGoldOfAKillAndSellsOne()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ToBattle(c, foes: new[] { bob });
            // Bob comes up to the player's hero, which kills him: the gold the data gives for a hero.
            bob.Walk("bob", At(0, 10), At(0, -8));
            PlayerAttacks("bob", 9);
            Assert.True(Pump(() => Text(Head + "goldText") == "100"));
            OpenAllItems();
            Assert.Equal("100", Text(LongSword + "/Money"));
            // The Iron Sword (a part of the Long Sword) first: the Long Sword then costs only its own gold, and takes the part.
            Do("click " + IronSword);
            Do("click " + Shop + "buyButton");
            Assert.True(Pump(() => Text(LongSword + "/Money") == "50" && Text(Head + "goldText") == "50"));
            Assert.Equal(Utility.LocalString("900301"), Text(Shop + "equipCells0/Name"));
            Do("click " + LongSword);
            Assert.Equal("50", Text(Shop + "coinLabel"));
            Do("click " + Shop + "buyButton");
            Assert.True(Pump(() => Text(Shop + "equipCells0/Name") == Utility.LocalString("900305")));
            Assert.Equal("70", Text(Shop + "equipCells0/Money"));
            Assert.False(Shown(Shop + "equipCells1"));
            Assert.True(Pump(() => Text(Head + "goldText") == "0"));

            Do("click " + Shop + "equipCells0");
            Assert.Equal("35", Text(Shop + "SellLabel"));
            Do("click " + Shop + "sellButton");
            Assert.True(Pump(() => !Shown(Shop + "equipCells0") && Text(Head + "goldText") == "70"));
            // The sold item stays picked: a second sell asks for an item the hero no longer carries, and pays nothing.
            Do("click " + Shop + "sellButton");
            Pump(() => false, 100);
            Assert.Equal("70", Text(Head + "goldText"));
            Do("click " + Shop + "closeButton");
            Assert.True(Pump(() => !Shown(Shop)));
        }
    }

    [Fact]
    public void ShopRefusesABuyShortOfGold()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            OpenAllItems();
            Do("click " + LongSword);
            Assert.Equal(Color.red, EngineLoop.Find(Shop + "coinLabel").GetComponent<UILabel>().color);
            Do("click " + Shop + "buyButton");
            Pump(() => false, 100);
            Assert.False(Shown(Shop + "equipCells0"));
            Assert.Equal("0", Text(Head + "goldText"));
        }
    }

    // With the detail cell picked, a click on an item the shown one builds into opens that item in the detail.
    [Fact]
    public void ShopOpensTheItemItBuildsIntoWhileTheDetailCellIsPicked()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            OpenAllItems();
            Do("click " + IronSword);
            Assert.True(Pump(() => Shown(Shop + "parentListGrid/0000000001")));
            Do("click " + Shop + "detailCell");
            Do("click " + Shop + "parentListGrid/0000000001");
            Pump(() => false, 2);
            Assert.Equal(Utility.LocalString("900305"), Text(Shop + "detailCell/Name"));
        }
    }

    [Fact]
    public void HudShowsTheHeroAndHoldingThePortraitShowsItsProperties()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            Assert.Equal(("1", "500/500", "200/200", "0"), (Text(Head + "levelText"), Text(Head + "bloodText"), Text(Head + "mpText"), Text(Head + "goldText")));
            // A finger on the portrait: the property panel stays up while it is held, and the scoreboard still opens over it.
            Do("press " + Head + "iconEventListener 5");
            Do("wait 1");
            string props = Module + "HeroPropertyModule/";
            Assert.True(Pump(() => Shown(props + "gongjiliTitleLbl")));
            Assert.Equal(Utility.LocalString("100814") + ":", Text(props + "gongjiliTitleLbl"));
            Assert.Equal("Tess", Text(props + "playerName"));
            Assert.Equal("400", Text(props + "yidongsuduValueLbl"));
            Assert.Equal(Utility.LocalString("100829") + ":", Text(props + "yidongjuliTitleLbl"));
            Assert.Equal(Utility.LocalString("900212"), Text(props + "skillGrid/0000000001/skillNameLbl"));
            Do("click " + Bar + "countBtn");
            Assert.True(Pump(() => Shown(Module + "GameStateModule")));
            Assert.True(Pump(() => !Shown(props)));
            Do("click " + Module + "GameStateModule");
            Assert.True(Pump(() => !Shown(Module + "GameStateModule")));
            // The skill preview names the hero's skills and its passive.
            Do("click " + Fight + "showSkillBtn");
            Assert.True(Pump(() => Text(Module + "ShowSkillModule/skillName4") == Utility.LocalString("900222")));
        }
    }

    // A soldier's 110 experience takes the hero to level 2 (from 100); the HUD's bar shows the part of the way to
    // level 3 (at 250) that is gone: (110 - 100) / (250 - 100).
    [Fact]
    public void HudExperienceBarCountsFromTheLevelReached()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            HeroComponent hero = (HeroComponent)RoomModel.Instance.getComponent("test");
            Client.Key(KeyCode.W, 1f);
            Assert.True(Pump(() => !hero.isMoving()));
            PlayerAttacks("soldierB1", 5);
            UIProgressBar bar = EngineLoop.Find(Head + "expProgress").GetComponent<UIProgressBar>();
            Assert.True(Pump(() => Text(Head + "levelText") == "2" && hero.property.xp == 110));
            Assert.True(Pump(() => Math.Abs(bar.value - 10f / 150) < 0.001f), "bar " + bar.value);
        }
    }

    [Fact]
    public void ScoreboardListsBothTeamsWithKillsDeathsAssistsAndItems()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient carol = new ProtoClient(c.server, "carol"))
        {
            ToBattle(c, foes: new[] { bob, carol });
            Do("click " + Bar + "countBtn");
            string board = Module + "GameStateModule/";
            Assert.True(Pump(() => Text(board + "own/m_item10/dieNum") == "0" && Text(board + "other/m_item21/HelpNum") == "0"));
            Assert.Equal((Utility.LocalString("900201"), "Tess", "Bob", "Carol"),
                (Text(board + "own/m_item10/name"), Text(board + "own/m_item10/nickName"), Text(board + "other/m_item20/nickName"), Text(board + "other/m_item21/nickName")));
            Assert.False(Shown(board + "own/m_item11"));
            // Carol hurts the player's hero, Bob kills it (Carol's assist), then buys an item with the gold of the kill.
            carol.Walk("carol", At(-3, 10), At(-1, -9));
            Attack(carol, "carol", At(-1, -9), "test", 1);
            BobKillsTheHero(bob);
            bob.Send(143, new PBBuyEquipmentRequest { Cmd = 143, Name = "E1001" });
            Assert.True(Pump(() => Text(board + "own/m_item10/dieNum") == "1" && Text(board + "other/m_item20/killNum") == "1" && Text(board + "other/m_item21/HelpNum") == "1"
                && EngineLoop.Find(board + "other/m_item20/equip1").GetComponent<UITexture>().alpha == 1));
            Assert.Equal(("0", "0", 0f), (Text(board + "other/m_item20/HelpNum"), Text(board + "other/m_item21/killNum"), EngineLoop.Find(board + "other/m_item21/equip1").GetComponent<UITexture>().alpha));
            Do("click " + Module + "GameStateModule");
            Assert.True(Pump(() => !Shown(board)));
        }
    }

    // The scoreboard holds each row's portrait once while it stays open (it refreshes its rows every second) and lets
    // it go when it closes.
    [Fact]
    public void ScoreboardHoldsThePortraitOnceWhileOpen()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            string portrait = Game.assetsComponent.getHeroInfoConfigForID("Hero01").iconSmall;
            uint before = Game.autoTextureComponent.GetReferenceCount(portrait);
            Do("click " + Bar + "countBtn");
            string board = Module + "GameStateModule/";
            Assert.True(Pump(() => EngineLoop.Find(board + "own/m_item10/head")?.GetComponent<UITexture>().mainTexture != null));
            Do("wait 3");
            Assert.Equal(before + 1, Game.autoTextureComponent.GetReferenceCount(portrait));
            Do("click " + Module + "GameStateModule");
            Assert.True(Pump(() => !Shown(board)));
            Assert.Equal(before, Game.autoTextureComponent.GetReferenceCount(portrait));
        }
    }

    [Fact]
    public void SurrenderVotePassesWhenTheTeamAgreesAndEndsTheGame()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            GameServer.Room room = ToBattle(c, mates: new[] { bob });
            Do("click " + Bar + "setBtn");
            Assert.True(Pump(() => Shown(Module + "SettingDialog/SurrenderButton")));
            Do("click " + Module + "SettingDialog/SurrenderButton");
            string vote = Module + "SurrendDialog/";
            Assert.True(Pump(() => Shown(vote + "votesBj/votes0")));
            Assert.False(Shown(vote + "agreeBtn"));
            Assert.Equal("test", bob.Wait<PBSurrenderResponse>(136).Initiator);
            bob.Send(135, new PBSurrenderRequest { Cmd = 135, Tongyi = 1 });
            Assert.True(Pump(() => Shown(Module + "GameResultPanel/flagSprite") && EngineLoop.Find(Module + "GameResultPanel/flagSprite").GetComponent<UISprite>().spriteName == "Failed"));
            Assert.False(Shown(vote));
            lock (c.server) Assert.Equal((true, "CAMPB"), (room.finished, room.winner));
        }
    }

    [Fact]
    public void SurrenderVoteFailsAtTheFirstNoAndTheGameGoesOn()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            GameServer.Room room = ToBattle(c, mates: new[] { bob });
            bob.Send(134, new PBLeaveGameRequest { Cmd = 134 });
            string vote = Module + "SurrendDialog/";
            Assert.True(Pump(() => Shown(vote + "agreeBtn")));
            Do("click " + vote + "refuseBtn");
            Assert.NotNull(bob.Wait<PBSurrenderResponse>(136, r => r.TouPiaoJieGuo.SequenceEqual(new[] { 1, 0 })));
            Assert.True(Pump(() => !Shown(vote)));
            lock (c.server) Assert.Equal((false, 0), (room.finished, room.votes.Count));
            // The vote is over, so a new one can start; a vote that nobody answers closes when its time is up.
            c.server.voteSeconds = 0.5;
            Do("click " + Bar + "setBtn");
            Assert.True(Pump(() => Shown(Module + "SettingDialog/SurrenderButton")));
            Do("click " + Module + "SettingDialog/SurrenderButton");
            Assert.True(Pump(() => Shown(vote)));
            Assert.True(Pump(() => !Shown(vote)));
            lock (c.server) Assert.Equal((false, 0), (room.finished, room.votes.Count));
            Assert.False(Shown(Module + "GameResultPanel"));
        }
    }

    [Fact]
    public void DeathRecapShowsTheKillerAndItsHitsUntilTheRevive()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ToBattle(c, foes: new[] { bob });
            BobKillsTheHero(bob);
            string die = Module + "DieUI/";
            // While the hero is dead its portrait counts down the seconds to the revive (3 s at its level).
            UILabel count = EngineLoop.Find(Head + "countText").GetComponent<UILabel>();
            Assert.True(Pump(() => count.enabled && count.text == "3"));
            Assert.True(Pump(() => Shown(die + "button")));
            Pump(() => false, 2);
            Do("click " + die + "button");
            Assert.True(Pump(() => Text(die + "Root/hero1/name") == "Bob"));
            Assert.Equal("100%", Text(die + "Root/hero1/SkillLabel1"));
            Assert.False(Shown(die + "Root/hero1/Skill2"));
            Assert.False(Shown(die + "Root/hero2"));
            Do("click " + die + "Root/Close");
            Assert.True(Pump(() => !Shown(die + "Root") && Shown(die + "button")));
            Assert.True(Pump(() => count.enabled && count.text == "1"));
            // The hero comes back after its delay, and the recap and the countdown go.
            Assert.True(Pump(() => !Shown(die)));
            Assert.True(Pump(() => Text(Head + "bloodText") == "500/500" && !count.enabled));
        }
    }

    [Fact]
    public void SpeechButtonSwitchesBetweenItsOnAndOffSprites()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            Assert.False(EngineLoop.Find(Bar + "speechBtn/languageOn").GetComponent<UISprite>().enabled);
            Do("click " + Bar + "speechBtn");
            Assert.True(EngineLoop.Find(Bar + "speechBtn/languageOn").GetComponent<UISprite>().enabled);
            Assert.False(EngineLoop.Find(Bar + "speechBtn/languageOff").GetComponent<UISprite>().enabled);
            Do("click " + Bar + "speechBtn");
            Assert.True(EngineLoop.Find(Bar + "speechBtn/languageOff").GetComponent<UISprite>().enabled);
        }
    }

    [Fact]
    public void EndScreenShowsTheGamesFiguresAndRewardsThenTheLobbyTheNewGold()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient carol = new ProtoClient(c.server, "carol"))
        {
            ToBattle(c, mates: new[] { bob }, foes: new[] { carol });
            // Carol comes up; the player hits her once, Bob (beside the player) kills her, then walks to the tower and destroys it.
            carol.Walk("carol", At(0, 10), At(0, -8));
            PlayerAttacks("carol", 1);
            Attack(bob, "bob", At(-3, -10), "carol", 8);
            Assert.NotNull(bob.Wait<PBGameObjectDieResponse>(166, d => d.Name == "carol"));
            bob.Walk("bob", At(-3, -10), At(0, 9));
            Attack(bob, "bob", At(0, 9), "towerB1", 25);
            Assert.NotNull(bob.Wait<PBGameObjectDieResponse>(166, d => d.Name == "towerB1"));
            // The player's side surrenders: the player asks, Bob agrees.
            Do("click " + Bar + "setBtn");
            Assert.True(Pump(() => Shown(Module + "SettingDialog/SurrenderButton")));
            Do("click " + Module + "SettingDialog/SurrenderButton");
            Assert.NotNull(bob.Wait<PBSurrenderResponse>(136));
            bob.Send(135, new PBSurrenderRequest { Cmd = 135, Tongyi = 1 });
            Assert.True(Pump(() => Shown(Module + "GameResultPanel/continueButton")));
            // Carol leaves the ended game before the player asks for the end screen; her row stays on it.
            carol.Send(118, new PBLeaveGameRequest { Cmd = 118 });
            Assert.NotNull(carol.Wait<PBLeaveGameResponse>(119));
            Do("click " + Module + "GameResultPanel/continueButton");
            string end = V + "GameEndView/", rows = end + "HeroData/row", figures = end + "MeshData/row";
            Assert.True(Pump(() => Text(end + "m_labelLastExp") == "100"));
            Assert.Equal((Utility.LocalString("900101"), Utility.LocalString("110444"), "50"), (Text(end + "m_labelMapName"), Text(end + "m_labelMode"), Text(end + "m_labelLastMoney")));
            Assert.True(Shown(end + "m_spriteLose") && !Shown(end + "m_spriteWin"));
            Assert.True(Pump(() => Text(rows + "0/m_labelHeroTitle0") == "Tess" && Text(rows + "1/m_labelHeroTitle1") == "Bob" && Text(rows + "3/m_labelHeroTitle3") == "Carol"));
            // The player: an assist and the blood it took from a hero; Bob: the kill (his best streak), the tower and all he hit;
            // Carol: the death, the blood she lost and her revive delay (3 s).
            Assert.Equal(("0", "1", "60", "60", "0"), (Text(rows + "0/m_labelKillNum0"), Text(rows + "0/m_labelZhuGonhNum0"), Text(figures + "0/m_HeroHurt0"), Text(figures + "0/m_AllHurt0"), Text(figures + "0/m_Ta0")));
            Assert.Equal(("1", "0", "440", "1940", "1", "1940", "1"), (Text(rows + "1/m_labelKillNum1"), Text(rows + "1/m_labelZhuGonhNum1"), Text(figures + "1/m_HeroHurt1"), Text(figures + "1/m_AllHurt1"), Text(figures + "1/m_Ta1"), Text(figures + "1/m_AllWuliHurt1"), Text(figures + "1/m_KillNum1")));
            Assert.Equal(("1", "500", "3", "0"), (Text(figures + "3/m_DieNum3"), Text(figures + "3/m_BeHurt3"), Text(figures + "3/m_DieTime3"), Text(figures + "0/m_DieTime0")));

            // Save names the replay and fetches the game's record from the server, which the replay part keeps.
            Do("click " + end + "m_SaveLuXiang");
            Assert.True(Pump(() => Shown(V + "FileName/nameInput")));
            Do("type " + V + "FileName/nameInput final");
            Do("click " + V + "FileName/confirmButton");
            string told = Client.Modules + "Dialog/ConfirmDialog/messageLabel";
            Assert.True(Pump(() => Shown(told) && !Shown(V + "FileName")));
            Assert.Equal(Utility.LocalString("110214"), Text(told));
            Do("click " + Client.Modules + "Dialog/ConfirmDialog/leftButton");
            // Back in the lobby, the header shows the gold of the reward.
            Do("click " + end + "m_LeaveGameEnd");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl") && Constant.Phase_Current == "LOBBY"));
            Assert.True(Pump(() => Text(Lobby + "coinLbl") == "50"));
            lock (c.server) Assert.Null(ServerRoom(c));
        }
    }

    // With moving by a tap checked in the fight's settings, a tap on the shop beside the camp's start opens the shop.
    [Fact]
    public void ATapOnTheMapsShopOpensTheShop()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            string dialog = Module + "SettingDialog/";
            Do("click " + Bar + "setBtn");
            Assert.True(Pump(() => Shown(dialog + "ClickButton")));
            Pump(() => false, 2);
            if (!Shown(dialog + "ClickButton/check")) Do("click " + dialog + "ClickButton");
            Do("click " + dialog.TrimEnd('/'));
            Assert.True(Pump(() => !Shown(dialog)));
            Client.TapAt(EngineLoop.Find("Objs/Map/Shops/ShopA").transform.position);
            Assert.True(Pump(() => Shown(Shop + "buyButton")));
        }
    }

    // The haste of the summoner skill in the second slot (S002) shows as its buff in the HUD's buff row while it
    // lasts, and goes when it ends.
    [Fact]
    public void TheSummonerSkillsHasteShowsAsABuffWhileItLasts()
    {
        using (Client c = Start())
        {
            ToBattle(c);
            string icon = Head + "buffGroupComponent/targetTransform/BuffItem(Clone)/mBuffer";
            Assert.False(Shown(icon));
            Do("click " + Fight + "BottomRightTs/operateComponent/userSkill1/SkillButton(Clone)");
            Assert.True(Pump(() => Shown(icon)));
            Assert.Equal("S002", EngineLoop.Find(icon).GetComponent<UITexture>().mainTexture.name);
            Assert.Equal(6, RoomModel.Instance.getProperty("test").mov);
            Assert.True(Pump(() => !Shown(icon), 6000));
            Assert.Equal(4, RoomModel.Instance.getProperty("test").mov);
        }
    }

    [Fact]
    public void ASpectatorsEndScreenShowsTheWatchedGamesFigures()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            c.server.matchDelay = 0.1;
            c.server.adjustSeconds = 0;
            c.ToLobby("test");
            // Bob plays alone; the player watches him from the friends tab.
            bob.Play();
            string friends = Lobby + "tabView/_tabContentParentObject/FriendView(Clone)/Root/", look = V + "LookSystemUI/";
            Do("click " + Lobby + "tabView/_tabItemParentObject/0000000006");
            Assert.True(Pump(() => Shown(friends + "friendList/grid/FriendItem")));
            Pump(() => false, 2);
            Do("click " + friends + "friendList/grid/FriendItem");
            Assert.True(Pump(() => EngineLoop.Find(friends + "GuanZhanButton").GetComponent<BoxCollider>().enabled));
            Do("click " + friends + "GuanZhanButton");
            Assert.True(Pump(() => Shown(look + "topInfo/backBtn") && RoomModel.Instance.getComponent("bob") != null));
            // Bob destroys the other side's base: the watcher's result panel, then its end screen with the game's figures.
            bob.Walk("bob", At(0, -10), At(0, 21));
            Attack(bob, "bob", At(0, 21), "baseB", 42);
            Assert.True(Pump(() => Shown(Module + "GameResultPanel/continueButton")));
            Pump(() => false, 2);
            Do("click " + Module + "GameResultPanel/continueButton");
            string end = V + "GameEndView/";
            Assert.True(Pump(() => Text(end + "HeroData/row0/m_labelHeroTitle0") == "Bob"));
            Assert.Equal(("100", "2500", "1"), (Text(end + "m_labelLastMoney"), Text(end + "MeshData/row0/m_AllHurt0"), Text(end + "MeshData/row0/m_KillBetman0")));
            Assert.True(Shown(end + "m_spriteWin"));
            Do("click " + end + "m_LeaveGameEnd");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl")));
            Assert.Equal(1, Constant.GAME_MODLE);
        }
    }
}
