using System;
using System.Linq;
using System.Reflection;
using Protobuf;
using UnityEngine;
using Xunit;

// The battle's panels and the end of a game (J26-J32) from the program's start, through the StartGame tab's
// matching and the pick phase, into the fight (a second player, when a job needs one, is a protocol client in the
// same room); then the error paths of the shop and the surrender vote.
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
        return new[] { new Account { id = "test", password = "pw", nickname = "Tess", icon = "0" }, new Account { id = "bob", password = "pw", nickname = "Bob", icon = "0" } };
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

    static GameServer.Player Player(Client c, string id)
    {
        lock (c.server) return ServerRoom(c).players.First(p => p.id == id);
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

    // From the start into a battle of one: the StartGame tab's matching, the pick phase, loading, the fight.
    static GameServer.Room ToBattle(Client c)
    {
        c.server.matchDelay = 0.3;
        c.server.adjustSeconds = 1;
        c.ToLobby("test");
        string content = Lobby + "tabView/_tabContentParentObject/NewGameModeSelectDialog(Clone)/", room = V + "TeamPrepareRoomView/";
        Do("click " + Lobby + "tabView/_tabItemParentObject/0000000002");
        Assert.True(Pump(() => Shown(content + "modeButtons1")));
        Pump(() => false, 2);
        Do("click " + content + "modeButtons1");
        Assert.True(Pump(() => Shown(room + "startGameButton")));
        Do("click " + room + "startGameButton");
        PickHero();
        return InTheFight(c);
    }

    // From the start into a battle with Bob (a protocol client) in that camp: Bob's team room, joined through the
    // match notification, Bob starts the matching, both pick Hero01 and load.
    static GameServer.Room ToBattleWithBob(Client c, ProtoClient bob, string camp)
    {
        c.server.matchDelay = 0.3;
        c.server.adjustSeconds = 1;
        c.ToLobby("test");
        bob.Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = 4, Type = 2 });
        string id = bob.Wait<PBJoinGameResponse>(113).GameName;
        Do("message AppManager OnBaiduCloudNotificationClicked {\"matchRoomId\":\"" + id + "\",\"gatewayIp\":\"127.0.0.1\",\"gatewayPort\":" + c.server.gatewayPort + "}");
        Assert.True(Pump(() => Text(V + "TeamPrepareRoomView/teamListGrid/2/nameLbl") == "Tess"));
        // The rooms part puts a match's players in one camp; Bob is moved to the other for the jobs that need an enemy.
        lock (c.server) Player(c, "bob").data.SelectedCamp = camp;
        bob.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = id });
        Assert.NotNull(bob.Wait<PBChangeSelHeroPanelResponse>(12));
        bob.Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
        bob.Send(22, new PBUserReadyRequest { Cmd = 22 });
        PickHero();
        Assert.NotNull(bob.Wait<PBStartLoadingResponse>(27));
        bob.Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
        return InTheFight(c);
    }

    // Bob walks up to the player's hero (just short of it) and attacks it until it falls.
    static void BobKillsTheHero(ProtoClient bob)
    {
        PBPoint3D near = new PBPoint3D { X = 0, Y = 0, Z = -9 };
        PBMoveRequest move = new PBMoveRequest { Cmd = 153, FName = "bob", P = new PBPoint3D { X = 0, Y = 0, Z = 10 } };
        move.Targets.Add(near);
        bob.Send(153, move);
        Assert.NotNull(bob.Wait<PBMoveResponse>(154, m => m.FName == "bob"));
        for (int i = 0; i < 9; i++) bob.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "bob", SkillId = "Hero01_Attack", TName = "test", P = near });
        Assert.NotNull(bob.Wait<PBGameObjectDieResponse>(166, d => d.Name == "test"));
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
    public void J26ShopBuysAnItemWithThePartItCarriesAndSellsItBack()
    {
        using (Client c = Start())
        {
            GameServer.Unit hero = ToBattle(c).units["test"];
            // The gold a fight would have paid the hero (its kills), put on the server's hero.
            lock (c.server) hero.gold = 1000;
            OpenAllItems();
            Assert.Equal("700", Text(LongSword + "/Money"));
            // The Iron Sword (a part of the Long Sword) first: the Long Sword then costs only its own gold, and takes the part.
            Do("click " + IronSword);
            Do("click " + Shop + "buyButton");
            Assert.True(Pump(() => Text(LongSword + "/Money") == "400"));
            lock (c.server) Assert.Equal((700f, "E1001"), (hero.gold, Player(c, "test").equments.Single().EqumentId));
            Do("click " + LongSword);
            Assert.Equal("400", Text(Shop + "coinLabel"));
            Do("click " + Shop + "buyButton");
            Assert.True(Pump(() => Shown(Shop + "equipCells0")));
            Assert.Equal((Utility.LocalString("900305"), "490"), (Text(Shop + "equipCells0/Name"), Text(Shop + "equipCells0/Money")));
            lock (c.server) Assert.Equal((300f, "E1002"), (hero.gold, Player(c, "test").equments.Single().EqumentId));
            Assert.True(Pump(() => Text(Head + "goldText") == "300"));

            Do("click " + Shop + "equipCells0");
            Assert.Equal("280", Text(Shop + "SellLabel"));
            Do("click " + Shop + "sellButton");
            Assert.True(Pump(() => !Shown(Shop + "equipCells0")));
            lock (c.server) Assert.Equal((790f, 0), (hero.gold, Player(c, "test").equments.Count));
            Assert.True(Pump(() => Text(Head + "goldText") == "790"));
            Do("click " + Shop + "closeButton");
            Assert.True(Pump(() => !Shown(Shop)));
        }
    }

    [Fact]
    public void ShopRefusesABuyShortOfGoldAndTheSaleOfAnItemNoLongerCarried()
    {
        using (Client c = Start())
        {
            GameServer.Unit hero = ToBattle(c).units["test"];
            OpenAllItems();
            Do("click " + LongSword);
            Assert.Equal(Color.red, EngineLoop.Find(Shop + "coinLabel").GetComponent<UILabel>().color);
            Do("click " + Shop + "buyButton");
            Pump(() => false, 100);
            Assert.False(Shown(Shop + "equipCells0"));
            lock (c.server) Assert.Equal((0f, 0), (hero.gold, Player(c, "test").equments.Count));

            // With the gold the buy goes through; the sold item stays picked, so a second sell asks for an item it no longer carries.
            lock (c.server) hero.gold = 700;
            Do("click " + Shop + "buyButton");
            Assert.True(Pump(() => Shown(Shop + "equipCells0")));
            Do("click " + Shop + "equipCells0");
            Do("click " + Shop + "sellButton");
            Assert.True(Pump(() => !Shown(Shop + "equipCells0")));
            Do("click " + Shop + "sellButton");
            Pump(() => false, 100);
            lock (c.server) Assert.Equal((490f, 0), (hero.gold, Player(c, "test").equments.Count));
        }
    }

    [Fact]
    public void J27HudShowsTheHeroAndHoldingThePortraitShowsItsProperties()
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
            Assert.Equal(Utility.LocalString("900212"), Text(props + "skillGrid/0000000001/skillNameLbl"));
            Do("click " + Bar + "countBtn");
            Assert.True(Pump(() => Shown(Module + "GameStateModule")));
            Assert.True(Pump(() => !Shown(props)));
            // The skill preview names the hero's skills and its passive.
            Do("click " + Fight + "showSkillBtn");
            Assert.True(Pump(() => Text(Module + "ShowSkillModule/skillName4") == Utility.LocalString("900222")));
        }
    }

    [Fact]
    public void J28ScoreboardCountsEachSidesKillsAndDeaths()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ToBattleWithBob(c, bob, "CAMPB");
            Do("click " + Bar + "countBtn");
            string board = Module + "GameStateModule/";
            Assert.True(Pump(() => Text(board + "own/m_item10/dieNum") == "0" && Text(board + "other/m_item20/killNum") == "0"));
            Assert.Equal((Utility.LocalString("900201"), "Tess", "Bob"), (Text(board + "own/m_item10/name"), Text(board + "own/m_item10/nickName"), Text(board + "other/m_item20/nickName")));
            Assert.False(Shown(board + "own/m_item11"));
            BobKillsTheHero(bob);
            Assert.True(Pump(() => Text(board + "own/m_item10/dieNum") == "1" && Text(board + "other/m_item20/killNum") == "1"));
            lock (c.server) Assert.Equal((1, 1), (Player(c, "test").deaths, Player(c, "bob").kills));
            Do("click " + Module + "GameStateModule");
            Assert.True(Pump(() => !Shown(board)));
        }
    }

    [Fact]
    public void J29SurrenderVotePassesWhenTheTeamAgreesAndEndsTheGame()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            GameServer.Room room = ToBattleWithBob(c, bob, "CAMPA");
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
            GameServer.Room room = ToBattleWithBob(c, bob, "CAMPA");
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
    public void J30DeathRecapShowsTheKillerAndItsHitsUntilTheRevive()
    {
        using (Client c = Start())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ToBattleWithBob(c, bob, "CAMPB");
            BobKillsTheHero(bob);
            string die = Module + "DieUI/";
            Assert.True(Pump(() => Shown(die + "button")));
            Pump(() => false, 2);
            Do("click " + die + "button");
            Assert.True(Pump(() => Text(die + "Root/hero1/name") == "Bob"));
            Assert.Equal("100%", Text(die + "Root/hero1/SkillLabel1"));
            Assert.False(Shown(die + "Root/hero1/Skill2"));
            Assert.False(Shown(die + "Root/hero2"));
            Do("click " + die + "Root/Close");
            Assert.True(Pump(() => !Shown(die + "Root") && Shown(die + "button")));
            // The hero comes back after its delay, and the recap goes.
            Assert.True(Pump(() => !Shown(die)));
            Assert.True(Pump(() => Text(Head + "bloodText") == "500/500"));
        }
    }

    [Fact]
    public void J31SpeechButtonJoinsTheRoomsVoiceChannelAndLeavesIt()
    {
        using (Client c = Start())
        {
            GameServer.Room room = ToBattle(c);
            FieldInfo channel = typeof(VoiceChannel.VoiceChannelPlugin).GetField("channel", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.False(EngineLoop.Find(Bar + "speechBtn/languageOn").GetComponent<UISprite>().enabled);
            Do("click " + Bar + "speechBtn");
            Assert.Equal(room.id, channel.GetValue(null));
            Assert.True(EngineLoop.Find(Bar + "speechBtn/languageOn").GetComponent<UISprite>().enabled);
            Assert.False(EngineLoop.Find(Bar + "speechBtn/languageOff").GetComponent<UISprite>().enabled);
            Do("click " + Bar + "speechBtn");
            Assert.Null(channel.GetValue(null));
            Assert.True(EngineLoop.Find(Bar + "speechBtn/languageOff").GetComponent<UISprite>().enabled);
        }
    }

    [Fact]
    public void J32EndScreenShowsTheGamesFiguresAndRewardsThenLeavesForTheLobby()
    {
        using (Client c = Start())
        {
            GameServer.Room room = ToBattle(c);
            Do("click " + Bar + "setBtn");
            Assert.True(Pump(() => Shown(Module + "SettingDialog/SurrenderButton")));
            Do("click " + Module + "SettingDialog/SurrenderButton");
            Assert.True(Pump(() => Shown(Module + "GameResultPanel/continueButton")));
            Do("click " + Module + "GameResultPanel/continueButton");
            string end = V + "GameEndView/";
            Assert.True(Pump(() => Text(end + "m_labelLastExp") == "100"));
            Assert.Equal((Utility.LocalString("900101"), Utility.LocalString("110443"), "50"), (Text(end + "m_labelMapName"), Text(end + "m_labelMode"), Text(end + "m_labelLastMoney")));
            Assert.True(Shown(end + "m_spriteLose") && !Shown(end + "m_spriteWin"));
            Assert.True(Pump(() => Text(end + "HeroData/row0/m_labelHeroTitle0") == "Tess"));
            Assert.Equal(("0", "0"), (Text(end + "HeroData/row0/m_labelKillNum0"), Text(end + "MeshData/row0/m_DieNum0")));
            Assert.False(Shown(end + "HeroData/row3/m_labelHeroTitle3"));
            Account test = c.server.accounts[0];
            Assert.True(Pump(() => { lock (c.server) return test.device != null; }));
            lock (c.server) Assert.Equal((50, false, room.gameId), (test.gold, test.games.Single().win, test.games.Single().gameId));

            // Save names the replay and fetches the game's record from the server (the replay part keeps it; without
            // that part the fetch fails): either way the name box closes and the outcome is told.
            Do("click " + end + "m_SaveLuXiang");
            Assert.True(Pump(() => Shown(V + "FileName/nameInput")));
            Do("type " + V + "FileName/nameInput final");
            Do("click " + V + "FileName/confirmButton");
            string told = Client.Modules + "Dialog/ConfirmDialog/messageLabel";
            Assert.True(Pump(() => Shown(told) && !Shown(V + "FileName")));
            Assert.True(Text(told).StartsWith(Utility.LocalString("110214")) || Text(told).StartsWith(Utility.LocalString("110215")));
            Do("click " + Client.Modules + "Dialog/ConfirmDialog/leftButton");
            Do("click " + end + "m_LeaveGameEnd");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl") && Constant.Phase_Current == "LOBBY"));
            lock (c.server) Assert.Null(ServerRoom(c));
        }
    }
}
