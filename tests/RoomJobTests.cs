using System;
using System.Linq;
using System.Reflection;
using Protobuf;
using UnityEngine;
using Xunit;

// The jobs from the lobby's StartGame tab to the battle's start (team room, matching, pick phase, robot rooms,
// loading), driven like a user against the stand-in server; a second player is a protocol client.
[Collection("engine")]
public class RoomJobTests
{
    const string V = Client.V, Lobby = V + "LobbyView/", Room = V + "TeamPrepareRoomView/", Pick = V + "TeamRoomBeginningView/",
        Content = Lobby + "tabView/_tabContentParentObject/NewGameModeSelectDialog(Clone)/", Module = Client.Modules + "Module/";
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }

    static Account[] Accounts()
    {
        return new[]
        {
            new Account { id = "test", password = "pw", nickname = "Tess", icon = "0", friends = { "bob" }, skins = { "Hero01_S1" } },
            new Account { id = "bob", password = "pw", nickname = "Bob", icon = "0", friends = { "test", "carol" } },
            new Account { id = "carol", password = "pw", nickname = "Carol", icon = "0", friends = { "bob" } },
        };
    }

    static Client NewClient(string user)
    {
        return new Client(user, "pw", Accounts());
    }

    // A new client in the lobby with short waits on the server.
    static Client ToLobby()
    {
        Client c = NewClient("test");
        c.server.matchDelay = 0.3;
        c.server.adjustSeconds = 1;
        c.server.robotSeconds = 1;
        c.ToLobby("test");
        return c;
    }

    // From the lobby, the StartGame tab's mode button (0 ranked, 1 matching, 2 PVE, 3 robot rooms).
    static void ChooseMode(int button)
    {
        Do("click " + Lobby + "tabView/_tabItemParentObject/0000000002");
        Assert.True(Pump(() => Shown(Content + "modeButtons" + button)));
        Pump(() => false, 2);
        Do("click " + Content + "modeButtons" + button);
    }

    static GameServer.Room ServerRoom(Client c, string player)
    {
        lock (c.server) return c.server.rooms.Values.FirstOrDefault(r => r.players.Any(p => p.id == player));
    }

    // A protocol player creates a team room (#194) and returns its id.
    static string CreateRoom(ProtoClient p, int size, int type)
    {
        p.Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = size, Type = type });
        return p.Wait<PBJoinGameResponse>(113).GameName;
    }

    [Fact]
    public void J14TeamRoomInviteAcceptKickLeave()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Do("click " + Room + "inviteButton");
            Assert.True(Pump(() => Shown(Module + "InviteFriendSelection/leftScrollView/leftGrid/bob")));
            Do("click " + Module + "InviteFriendSelection/leftScrollView/leftGrid/bob");
            Do("click " + Module + "InviteFriendSelection/confirmButton");
            PBInviteFriendResponse invite = bob.Wait<PBInviteFriendResponse>(199);
            Assert.Equal("Tess", invite.Inviter);
            Assert.True(Pump(() => Text(Room + "inviteStatusLabel").Contains(Utility.LocalString("110208"))));

            bob.Send(200, new PBAcceptInviteRequest { Cmd = 200, RoomId = invite.RoomId });
            Assert.True(Pump(() => Text(Room + "teamListGrid/2/nameLbl") == "Bob"));
            Assert.Contains(Utility.LocalString("110209"), Text(Room + "inviteStatusLabel"));
            Assert.Equal(new[] { "test", "bob" }, ServerRoom(c, "test").players.Select(p => p.id));

            Do("click " + Room + "teamListGrid/2/m_goAuthorize");
            Assert.NotNull(bob.Wait<PBAuthorizeResponse>(206, r => r.BeAuthorized == "bob"));
            Do("click " + Room + "teamListGrid/2/kickButton");
            Assert.NotNull(bob.Wait<PBLeaveGameResponse>(119, l => l.FName == "bob"));
            Assert.True(Pump(() => !Shown(Room + "teamListGrid/2")));
            Assert.Equal(new[] { "test" }, ServerRoom(c, "test").players.Select(p => p.id));

            Do("click " + Room + "exitButton");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl") && !Shown(Room)));
            Assert.Null(ServerRoom(c, "test"));
        }
    }

    [Fact]
    public void J15MatchingShowsTheTimerCancelsAndFindsAMatch()
    {
        using (Client c = ToLobby())
        {
            c.server.matchDelay = 600;
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Assert.Equal(Utility.LocalString("110222"), Text(Room + "roomInstruction"));
            Do("click " + Room + "roomModes0");
            Assert.Equal(Utility.LocalString("110221"), Text(Room + "roomInstruction"));
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Lobby + "tabView/_tabItemParentObject/0000000002/TimeRoot/time") && Shown(Content + "cancelMatchButton")));
            Assert.StartsWith(Utility.LocalString("110131") + ":10:00", Text(Lobby + "tabView/_tabItemParentObject/0000000002/TimeRoot/time1"));
            Assert.Equal("matching", ServerRoom(c, "test").phase);

            Do("click " + Content + "cancelMatchButton");
            Assert.True(Pump(() => Shown(Room + "startGameButton")));
            Assert.Equal("prepare", ServerRoom(c, "test").phase);

            c.server.matchDelay = 0.3;
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            Assert.Equal("select", ServerRoom(c, "test").phase);
        }
    }

    [Fact]
    public void J15OfflineMatchNotificationJoinsThatRoom()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            string room = CreateRoom(bob, 6, 2);
            Do("message AppManager OnBaiduCloudNotificationClicked {\"matchRoomId\":\"" + room + "\",\"gatewayIp\":\"127.0.0.1\",\"gatewayPort\":" + c.server.gatewayPort + "}");
            Assert.True(Pump(() => Text(Room + "teamListGrid/2/nameLbl") == "Tess"));
            Assert.Equal("Bob", Text(Room + "teamListGrid/1/nameLbl"));
            Assert.NotNull(bob.Wait<PBEnterGameResponse>(114, e => e.Data.Name == "test"));
            Assert.Equal(room, ServerRoom(c, "test").id);
        }
    }

    [Fact]
    public void J19RankedPickBansPicksTalentThenSkins()
    {
        using (Client c = ToLobby())
        {
            c.server.adjustSeconds = 600;
            ChooseMode(0);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Do("click " + Room + "startGameButton");
            string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
            Assert.True(Pump(() => Shown(Pick + "banHeroButton") && Shown(Pick + "Ban1") && Shown(hero)));
            Do("click " + hero);
            Do("click " + Pick + "banHeroButton");
            Assert.True(Pump(() => Shown(Pick + "selectHeroButton") && Shown(Pick + "Ban1/banLeftCampScrollView/banLeftCampGrid/HeroHeadItem(Clone)")));
            Assert.Equal(new[] { "Hero01" }, ServerRoom(c, "test").banA);

            Assert.True(Pump(() => Shown(hero)));
            Do("click " + hero);
            Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
            Do("click " + Pick + "talentCell");
            string talents = Module + "TalentSelectPanelContainer/talentGrid/";
            Assert.True(Pump(() => Shown(talents + "0000000002")));
            Assert.Equal(Utility.LocalString("900511"), Text(talents + "0000000002/talentTitleLbl"));
            Do("click " + talents + "0000000002");
            Do("click " + Module + "TalentSelectPanelContainer/confirmButton");
            Assert.True(Pump(() => ServerRoom(c, "test").players[0].data.SelectedInborn == "T002"));
            Do("click " + Pick + "skillCell2");
            string skills = Module + "SkillSelectPanelContainer/";
            Assert.True(Pump(() => Shown(skills + "skillScrollView/skillGrid/0000000001")));
            Do("click " + skills + "skillScrollView/skillGrid/0000000001");
            Do("click " + skills + "confirmButton");
            Assert.True(Pump(() => ServerRoom(c, "test").players[0].data.SelectedSkills[2] == "S002"));

            Do("click " + Pick + "selectHeroButton");
            string skins = Pick + "selectSkinGroup/heroSkinGrid/";
            Assert.True(Pump(() => Shown(skins + "0000000002")));
            Assert.Equal(Utility.LocalString("110191"), Text(skins + "0000000002/skinStatusLbl"));
            Assert.Equal("adjust", ServerRoom(c, "test").phase);
            Do("click " + skins + "0000000002");
            Assert.True(Pump(() => ServerRoom(c, "test").players[0].data.SelectedSkin == "Hero01_S1"));
        }
    }

    [Fact]
    public void J20RobotTableCountsDownIntoThePickPhase()
    {
        using (Client c = ToLobby())
        {
            ChooseMode(3);
            string tables = Module + "Man-Machine/itemView/itemGrid/";
            Assert.True(Pump(() => Shown(tables + "1") && Shown(Module + "Man-Machine/buttonScrollView/buttonTable/00")));
            string rooms = Module + "Man-Machine/buttonScrollView/buttonTable/";
            Do("click " + rooms + "01");
            Do("click " + rooms + "01");
            Assert.True(Pump(() => !Shown(Client.Modules + "Dialog/WaitingDialog")));
            Assert.Equal(new[] { false, true }, new[] { "00", "01" }.Select(b => EngineLoop.Find(rooms + b).GetComponent<UIToggle>().value));
            Do("click " + tables + "1");
            Assert.True(Pump(() => Shown(Client.Modules + "Toppest/BeginTime")));
            Assert.True(Pump(() => Shown(Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            Assert.False(Shown(Module + "Man-Machine"));
            GameServer.Room room = ServerRoom(c, "test");
            Assert.Equal(new object[] { 3, "select" }, new object[] { room.type, room.phase });
        }
    }

    [Fact]
    public void J21LoadingShowsTheCardsThenTheGameStarts()
    {
        using (Client c = ToLobby())
        {
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Do("click " + Room + "startGameButton");
            string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
            Assert.True(Pump(() => Shown(hero)));
            Do("click " + hero);
            Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
            Do("click " + Pick + "selectHeroButton");
            string card = V + "RoomLoadingView/blueCampTrans/HeroLoadingPreviewCell(Clone)/";
            bool seen = false;
            Assert.True(Pump(() =>
            {
                seen |= Text(card + "playerNameLabel") == "Tess" && Text(card + "heroTitleLabel") == Utility.LocalString("900202") && Text(card + "loadProgressLabel") == "100%";
                return Application.loadedLevelName == "Room" && Constant.Phase_Next == "PLAYING";
            }));
            Assert.True(seen);
            Assert.Equal("playing", ServerRoom(c, "test").phase);
            Assert.Equal(100f, ServerRoom(c, "test").players[0].loading);
        }
    }

    // Sends a ping and waits for its answer: every earlier request of that player has been handled.
    static void Sync(ProtoClient p)
    {
        string id = Guid.NewGuid().ToString("N");
        p.Send(151, new PBPingRequest { Cmd = 151, Id = id });
        Assert.NotNull(p.Wait<PBPingResponse>(152, r => r.Id == id));
    }

    [Fact]
    public void OnlyTheOwnerKicksStartsAndAuthorizesAndAFullRoomRefusesTheAccept()
    {
        using (Client c = NewClient(null))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient carol = new ProtoClient(c.server, "carol"))
        using (ProtoClient tess = new ProtoClient(c.server, "test"))
        {
            string room = CreateRoom(bob, 4, 2);
            bob.Send(197, new PBInviteFriendRequest { Cmd = 197, RoomId = room, UserNames = { "carol", "test" } });
            Assert.NotNull(tess.Wait<PBInviteFriendResponse>(199));
            carol.Send(200, new PBAcceptInviteRequest { Cmd = 200, RoomId = carol.Wait<PBInviteFriendResponse>(199).RoomId });
            Assert.Equal(2, carol.Wait<PBJoinGameResponse>(113).Data.Count);
            tess.Send(200, new PBAcceptInviteRequest { Cmd = 200, RoomId = room });
            Assert.Equal(room, tess.Wait<PBAcceptInviteRoomFullResponse>(201).RoomId);

            carol.Send(202, new PBKickFromPrepareRoomRequest { Cmd = 202, RoomId = room, BeKicked = "bob" });
            carol.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = room });
            carol.Send(205, new PBAuthorizeRequest { Cmd = 205, RoomId = room, BeAuthorized = "bob" });
            Sync(carol);
            Assert.Empty(bob.All<PBLeaveGameResponse>(119));
            Assert.Empty(bob.All<PBPrepareOverResponse>(208).Concat<object>(bob.All<PBAuthorizeResponse>(206)));

            bob.Send(205, new PBAuthorizeRequest { Cmd = 205, RoomId = room, BeAuthorized = "carol" });
            Assert.NotNull(carol.Wait<PBAuthorizeResponse>(206, a => a.BeAuthorized == "carol"));
            bob.Send(202, new PBKickFromPrepareRoomRequest { Cmd = 202, RoomId = room, BeKicked = "carol" });
            Assert.NotNull(carol.Wait<PBLeaveGameResponse>(119, l => l.FName == "carol"));
            carol.Send(200, new PBAcceptInviteRequest { Cmd = 200, RoomId = room });
            Sync(carol);
            Assert.Single(carol.All<PBJoinGameResponse>(113));
            Assert.Equal(new[] { "bob" }, ServerRoom(c, "bob").players.Select(p => p.id));
        }
    }

    [Fact]
    public void LeavingWhileMatchingBringsTheTeamBackToTheRoom()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            bob.Send(127, new PBAcceptOfflineMatchRequest { Cmd = 127, MatchingRoomId = ServerRoom(c, "test").id });
            Assert.True(Pump(() => Text(Room + "teamListGrid/2/nameLbl") == "Bob"));
            c.server.matchDelay = 1;
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Content + "cancelMatchButton")));
            Assert.NotNull(bob.Wait<PBPrepareOverResponse>(208));

            bob.Send(118, new PBLeaveGameRequest { Cmd = 118 });
            Assert.True(Pump(() => Shown(Room + "startGameButton") && !Shown(Room + "teamListGrid/2")));
            Pump(() => false, 700);
            Assert.False(Shown(Pick));
            Assert.Equal("prepare", ServerRoom(c, "test").phase);
            Assert.Null(ServerRoom(c, "bob"));
        }
    }

    [Fact]
    public void ReadyNeedsAPickTheLastReadyEndsThePicksAndTheGameWaitsForEveryLoad()
    {
        using (Client c = NewClient(null))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient carol = new ProtoClient(c.server, "carol"))
        {
            c.server.matchDelay = 0.1;
            c.server.adjustSeconds = 1;
            string room = CreateRoom(bob, 4, 2);
            carol.Send(127, new PBAcceptOfflineMatchRequest { Cmd = 127, MatchingRoomId = room });
            Assert.NotNull(carol.Wait<PBJoinGameResponse>(113));
            bob.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = room });
            Assert.Equal(new[] { "bob", "carol" }, bob.Wait<PBChangeSelHeroPanelResponse>(12).WhoseTurn);
            Assert.Equal("Map01", bob.All<PBRoomInfoResponse>(6).Single().RoomInfo.MapID);

            bob.Send(22, new PBUserReadyRequest { Cmd = 22 });
            Sync(bob);
            Assert.Empty(bob.All<PBUserReadyResponse>(23));
            bob.Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
            Assert.Equal(new[] { "bob", "carol" }, carol.Wait<PBSelectHeroResponse>(14).WhoseTurn);
            bob.Send(22, new PBUserReadyRequest { Cmd = 22 });
            Assert.NotNull(carol.Wait<PBUserReadyResponse>(23, r => r.Name == "bob"));
            Assert.Empty(carol.All<PBChangeFinalAdjPanelResponse>(15));
            carol.Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
            carol.Send(22, new PBUserReadyRequest { Cmd = 22 });
            Assert.All(bob.Wait<PBChangeFinalAdjPanelResponse>(15).Data, d => Assert.Equal(1, d.ReadyToGame));

            PBStartLoadingResponse loading = bob.Wait<PBStartLoadingResponse>(27);
            Assert.Equal(2, loading.Data.Count);
            Assert.Equal(2, loading.HeroResIds.Single(r => r.ResId == "Hero01").Num);
            bob.Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
            Assert.NotNull(carol.Wait<PBUserLoadingResponse>(25, r => r.Name == "bob" && r.P == 100));
            Assert.Empty(bob.All<PBGameStartResponse>(26));
            carol.Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
            Assert.NotNull(bob.Wait<PBGameStartResponse>(26));
            Assert.Equal("playing", ServerRoom(c, "bob").phase);
        }
    }

    [Fact]
    public void PickTimeUpGivesTheFirstHero()
    {
        using (Client c = NewClient(null))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            c.server.matchDelay = 0.1;
            c.server.pickSeconds = 1;
            string room = CreateRoom(bob, 2, 2);
            bob.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = room });
            Assert.NotNull(bob.Wait<PBChangeSelHeroPanelResponse>(12));
            Assert.Equal("Hero01", bob.Wait<PBChangeFinalAdjPanelResponse>(15).Data.Single().SelectedHero);
            Assert.Contains(bob.All<PBGameNoticeResponse>(142), n => n.Countdown == 0 && n.TotalSecond == 1);
        }
    }

    [Fact]
    public void LeavingAFullRobotTableStopsItsCountdown()
    {
        using (Client c = NewClient(null))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient carol = new ProtoClient(c.server, "carol"))
        {
            c.server.robotSeconds = 2;
            foreach (ProtoClient p in new[] { bob, carol })
            {
                p.Send(176, new PBJoinRobotRoomRequest { Cmd = 176, RoomId = 1 });
                Assert.NotNull(p.Wait<PBJoinRobotRoomResponse>(177));
                p.Send(181, new PBJoinRobotTableRequest { Cmd = 181, TableId = 2 });
                Assert.NotNull(p.Wait<PBJoinRobotTableResponse>(182));
            }
            Assert.NotNull(bob.Wait<PBRobotNoticeResponse>(185, n => n.Type == 2));
            carol.Send(183, new PBLevelRobotTableRequest { Cmd = 183, TableId = 2 });
            Assert.NotNull(carol.Wait<PBLevelRobotTableResponse>(184));
            Assert.NotNull(bob.Wait<PBUpdateRobotTableInfoResponse>(180, u => u.Tables[0].Players.Count(s => s.Uid == "") == 1));
            Loopback.Pump(() => false, 1500, 2);
            Assert.DoesNotContain(bob.All<PBRobotNoticeResponse>(185), n => n.Countdown == 0);
            Assert.Empty(bob.All<PBRoomInfoResponse>(6));
            Assert.Null(ServerRoom(c, "bob"));
        }
    }
}
