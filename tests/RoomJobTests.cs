/*
 * Each test starts a fresh client in the lobby, drives it by clicking object paths, and pumps the
 * engine until a condition holds or the frame limit runs out. It then checks two things: the
 * labels it can read, and the server's room for the player, which ServerRoom looks up by player
 * id. The server timers are set short in ToLobby, and single tests raise them to hold a phase open
 * while they look at it. Where a second player is needed, bob sends requests by command number and
 * blocks in Wait until a typed response of the expected code, optionally matching a filter,
 * arrives.
 */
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
    /// <summary>
    /// Path prefixes built on Client.V and Client.Modules. Content is the mode dialog cloned under
    /// the StartGame tab's content parent, so its buttons exist only after the tab has been
    /// clicked.
    /// </summary>
    const string V = Client.V, Lobby = V + "LobbyView/", Room = V + "TeamPrepareRoomView/", Pick = V + "TeamRoomBeginningView/",
        Content = Lobby + "tabView/_tabContentParentObject/NewGameModeSelectDialog(Clone)/", Module = Client.Modules + "Module/";
    /// <summary>
    /// Forwards to Client.Pump with a default limit of 3000 frames. Tests assert its result, or
    /// pass a condition that never holds just to let a set number of frames run.
    /// </summary>
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    /// <summary>
    /// True as soon as EngineLoop.Find returns an object at the path; it does not look at anything
    /// else about that object.
    /// </summary>
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }

    /// <summary>
    /// Every account shares the password "pw" that NewClient logs in with. test and bob list each
    /// other as friends, which puts bob in the invite list. Only test owns Hero01_S1, the skin the
    /// ranked test expects to be chosen.
    /// </summary>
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
        // Accounts() builds new objects on each call, so no client starts from lists another test
        // changed.
        return new Client(user, "pw", Accounts());
    }

    // A new client in the lobby with short waits on the server.
    static Client ToLobby()
    {
        Client c = NewClient("test");
        // Set before ToLobby so the lobby run already uses them. Tests that need a phase to stay
        // open raise a value to 600; in the matching test that shows up as a 10:00 timer.
        c.server.matchDelay = 0.3;
        c.server.adjustSeconds = 1;
        c.server.robotSeconds = 1;
        c.ToLobby("test");
        return c;
    }

    // From the lobby, the StartGame tab's mode button (0 ranked, 1 matching, 2 PVE, 3 robot rooms).
    static void ChooseMode(int button)
    {
        // Opens the StartGame tab, waits for the wanted mode button to exist, then lets two frames
        // pass before clicking it.
        Do("click " + Lobby + "tabView/_tabItemParentObject/0000000002");
        Assert.True(Pump(() => Shown(Content + "modeButtons" + button)));
        Pump(() => false, 2);
        Do("click " + Content + "modeButtons" + button);
    }

    static GameServer.Room ServerRoom(Client c, string player)
    {
        // Reads the rooms inside a lock on the server object. FirstOrDefault yields null when no
        // room lists the player, which is how the exit check sees that the player has left.
        lock (c.server) return c.server.rooms.Values.FirstOrDefault(r => r.players.Any(p => p.id == player));
    }

    // A protocol player creates a team room (#194) and returns its id.
    static string CreateRoom(ProtoClient p, int size, int type)
    {
        // Blocks until bob receives a PBJoinGameResponse of code 113, whose GameName is the new
        // room's id. The ranked test passes type 1 and the matching tests type 2, alongside the
        // player's own mode choice.
        p.Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = size, Type = type });
        return p.Wait<PBJoinGameResponse>(113).GameName;
    }

    [Fact]
    public void TeamRoomInviteAcceptKickLeave()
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
            // The invite carries the room id that bob must send back to accept; Inviter is the
            // nickname, not the account id.
            PBInviteFriendResponse invite = bob.Wait<PBInviteFriendResponse>(199);
            Assert.Equal("Tess", invite.Inviter);
            Assert.True(Pump(() => Text(Room + "inviteStatusLabel").Contains(Utility.LocalString("110208"))));

            bob.Send(200, new PBAcceptInviteRequest { Cmd = 200, RoomId = invite.RoomId });
            Assert.True(Pump(() => Text(Room + "teamListGrid/2/nameLbl") == "Bob"));
            Assert.Contains(Utility.LocalString("110209"), Text(Room + "inviteStatusLabel"));
            // The server lists players in the order they joined: owner first, then bob.
            Assert.Equal(new[] { "test", "bob" }, ServerRoom(c, "test").players.Select(p => p.id));

            // Each action on row 2 is confirmed from bob's side by a response whose name field is
            // bob's id.
            Do("click " + Room + "teamListGrid/2/m_goAuthorize");
            Assert.NotNull(bob.Wait<PBAuthorizeResponse>(206, r => r.BeAuthorized == "bob"));
            Do("click " + Room + "teamListGrid/2/kickButton");
            Assert.NotNull(bob.Wait<PBLeaveGameResponse>(119, l => l.FName == "bob"));
            Assert.True(Pump(() => !Shown(Room + "teamListGrid/2")));
            Assert.Equal(new[] { "test" }, ServerRoom(c, "test").players.Select(p => p.id));

            Do("click " + Room + "exitButton");
            // The lobby name label must be back and the whole room view gone before the server is
            // checked.
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl") && !Shown(Room)));
            Assert.Null(ServerRoom(c, "test"));
        }
    }

    [Fact]
    public void MatchingShowsTheTimerCancelsAndFindsAMatch()
    {
        using (Client c = ToLobby())
        {
            // The long delay keeps the room in the matching phase so the timer and the cancel
            // button can be inspected.
            c.server.matchDelay = 600;
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Assert.Equal(Utility.LocalString("110222"), Text(Room + "roomInstruction"));
            // Choosing roomModes0 changes the instruction text; both texts are compared against
            // localized strings.
            Do("click " + Room + "roomModes0");
            Assert.Equal(Utility.LocalString("110221"), Text(Room + "roomInstruction"));
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Lobby + "tabView/_tabItemParentObject/0000000002/TimeRoot/time") && Shown(Content + "cancelMatchButton")));
            // The timer text starts with a localized prefix followed by the remaining time; 600
            // seconds shows as 10:00.
            Assert.StartsWith(Utility.LocalString("110131") + ":10:00", Text(Lobby + "tabView/_tabItemParentObject/0000000002/TimeRoot/time1"));
            Assert.Equal("matching", ServerRoom(c, "test").phase);

            // Cancelling puts the server room back from matching to prepare and brings the start
            // button back.
            Do("click " + Content + "cancelMatchButton");
            Assert.True(Pump(() => Shown(Room + "startGameButton")));
            Assert.Equal("prepare", ServerRoom(c, "test").phase);

            // Lowered before the second start so the match is found well within the pump's frame
            // limit; the server phase then moves to select.
            c.server.matchDelay = 0.3;
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            Assert.Equal("select", ServerRoom(c, "test").phase);
        }
    }

    [Fact]
    public void OfflineMatchNotificationJoinsThatRoom()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            // bob's room has size 6 and type 2. The message to AppManager carries that room's id
            // and the server's gateway port, as a notification click would.
            string room = CreateRoom(bob, 6, 2);
            Do("message AppManager OnBaiduCloudNotificationClicked {\"matchRoomId\":\"" + room + "\",\"gatewayIp\":\"127.0.0.1\",\"gatewayPort\":" + c.server.gatewayPort + "}");
            // The player joins bob's existing room, so bob keeps row 1 and the player takes row 2.
            Assert.True(Pump(() => Text(Room + "teamListGrid/2/nameLbl") == "Tess"));
            Assert.Equal("Bob", Text(Room + "teamListGrid/1/nameLbl"));
            Assert.NotNull(bob.Wait<PBEnterGameResponse>(114, e => e.Data.Name == "test"));
            Assert.Equal(room, ServerRoom(c, "test").id);
        }
    }

    [Fact]
    public void RankedPickBansPicksTalentThenSkins()
    {
        using (Client c = ToLobby())
        {
            // Keeps the adjust phase open long enough for the skin grid to be read and clicked.
            c.server.adjustSeconds = 600;
            ChooseMode(0);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Do("click " + Room + "startGameButton");
            // The first hero head in the grid is used both for the ban and, afterwards, for the
            // pick; it is Hero01.
            string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
            Assert.True(Pump(() => Shown(Pick + "banHeroButton") && Shown(Pick + "Ban1") && Shown(hero)));
            Do("click " + hero);
            Do("click " + Pick + "banHeroButton");
            Assert.True(Pump(() => Shown(Pick + "selectHeroButton") && Shown(Pick + "Ban1/banLeftCampScrollView/banLeftCampGrid/HeroHeadItem(Clone)")));
            // The single-player ranked room bans into banA, and the banned head then appears in
            // the left camp's ban list.
            Assert.Equal(new[] { "Hero01" }, ServerRoom(c, "test").banA);

            // The hero grid is waited for again after the ban before the same head is clicked to
            // pick.
            Assert.True(Pump(() => Shown(hero)));
            Do("click " + hero);
            Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
            Do("click " + Pick + "talentCell");
            string talents = Module + "TalentSelectPanelContainer/talentGrid/";
            Assert.True(Pump(() => Shown(talents + "0000000002")));
            // Talent item 0000000002 is checked by its localized title, and the server stores the
            // choice as T002.
            Assert.Equal(Utility.LocalString("900511"), Text(talents + "0000000002/talentTitleLbl"));
            Do("click " + talents + "0000000002");
            Do("click " + Module + "TalentSelectPanelContainer/confirmButton");
            // players[0] is the player, the only one in this room.
            Assert.True(Pump(() => ServerRoom(c, "test").players[0].data.SelectedInborn == "T002"));
            // skillCell2 opens the skill panel for the slot stored at index 2. Skill item
            // 0000000001 becomes S002 there.
            Do("click " + Pick + "skillCell2");
            string skills = Module + "SkillSelectPanelContainer/";
            Assert.True(Pump(() => Shown(skills + "skillScrollView/skillGrid/0000000001")));
            Do("click " + skills + "skillScrollView/skillGrid/0000000001");
            Do("click " + skills + "confirmButton");
            Assert.True(Pump(() => ServerRoom(c, "test").players[0].data.SelectedSkills[2] == "S002"));

            // Confirming the pick moves the server to adjust, where the skin grid is offered. Skin
            // item 0000000002 is Hero01_S1, the skin that only this account owns.
            Do("click " + Pick + "selectHeroButton");
            string skins = Pick + "selectSkinGroup/heroSkinGrid/";
            Assert.True(Pump(() => Shown(skins + "0000000002")));
            Assert.Equal(Utility.LocalString("110191"), Text(skins + "0000000002/skinStatusLbl"));
            Assert.Equal("adjust", ServerRoom(c, "test").phase);
            Do("click " + skins + "0000000002");
            Assert.True(Pump(() => ServerRoom(c, "test").players[0].data.SelectedSkin == "Hero01_S1"));
        }
    }

    // A room that starts matching while another of its mode waits is matched with it after its own delay: its player
    // reaches the pick phase in camp B, the waiting room's in camp A.
    [Fact]
    public void ANewcomerToMatchingIsMatchedWithTheWaitingRoomAsCampB()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            // With the long delay, bob's room is still waiting in matching when the player starts.
            c.server.matchDelay = 600;
            bob.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = CreateRoom(bob, 2, 2) });
            Assert.NotNull(bob.Wait<PBPrepareOverResponse>(208));
            // Lowered before the player starts, so the player's room is matched after the short
            // delay.
            c.server.matchDelay = 0.3;
            ChooseMode(1);
            Assert.True(Pump(() => Shown(Room + "startGameButton")));
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            // The player, who started matching second, is in camp B and bob in camp A.
            Assert.Equal(("CAMPB", "CAMPA"), (RoomModel.Instance.selfData.selectedCamp, RoomModel.Instance.GetPlayer("bob").selectedCamp));
        }
    }

    // A ranked room matched with another: the first player of each camp bans a hero in turn, the player's camp first.
    [Fact]
    public void ARankedMatchBansAHeroForEachCamp()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            // Here the player's ranked room waits first. bob's room is created only after the
            // delay is lowered, so the match forms once bob's room has had its short delay.
            c.server.matchDelay = 600;
            ChooseMode(0);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Content + "cancelMatchButton")));
            c.server.matchDelay = 0.3;
            bob.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = CreateRoom(bob, 2, 1) });
            string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)";
            Assert.True(Pump(() => Shown(Pick + "banHeroButton") && Shown(hero)));
            Do("click " + hero);
            Do("click " + Pick + "banHeroButton");
            // After the player's ban, the turn passes to bob, and the state bob receives already
            // lists Hero01 in banA.
            Assert.NotNull(bob.Wait<PBChangeBanHeroPanelResponse>(9, b => b.WhoseTurn == "bob" && b.HeroBanA.SequenceEqual(new[] { "Hero01" })));
            // bob bans the same hero for his camp; the pick button appears only once both camps'
            // ban lists show a head.
            bob.Send(10, new PBBanHeroRequest { Cmd = 10, HeroName = "Hero01" });
            Assert.True(Pump(() => Shown(Pick + "selectHeroButton") && Shown(Pick + "Ban1/banLeftCampScrollView/banLeftCampGrid/HeroHeadItem(Clone)")
                && Shown(Pick + "Ban2/banRightCampScrollView/banRightCampGrid/HeroHeadItem(Clone)")));
        }
    }

    [Fact]
    public void RobotTableCountsDownIntoThePickPhase()
    {
        using (Client c = ToLobby())
        {
            // Robot rooms open the Man-Machine module, listing rooms as toggle buttons and their
            // tables as items.
            ChooseMode(3);
            string tables = Module + "Man-Machine/itemView/itemGrid/";
            Assert.True(Pump(() => Shown(tables + "1") && Shown(Module + "Man-Machine/buttonScrollView/buttonTable/00")));
            string rooms = Module + "Man-Machine/buttonScrollView/buttonTable/";
            // Each click waits for its room's tables (the waiting dialog closes when they are drawn).
            for (int i = 0; i < 2; i++)
            {
                Do("click " + rooms + "01");
                Assert.True(Pump(() => !Shown(Client.Modules + "Dialog/WaitingDialog")));
            }
            // After two clicks on 01, room 01's toggle is on and 00's is off, so clicking the room
            // already chosen does not switch it off.
            Assert.Equal(new[] { false, true }, new[] { "00", "01" }.Select(b => EngineLoop.Find(rooms + b).GetComponent<UIToggle>().value));
            Do("click " + tables + "1");
            // Joining table 1 fills it, and the countdown overlay appears; with robotSeconds 1 it
            // soon ends in the pick phase.
            Assert.True(Pump(() => Shown(Client.Modules + "Toppest/BeginTime")));
            Assert.True(Pump(() => Shown(Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            Assert.False(Shown(Module + "Man-Machine"));
            GameServer.Room room = ServerRoom(c, "test");
            // The server room is type 3, the robot mode's type, and has reached select.
            Assert.Equal(new object[] { 3, "select" }, new object[] { room.type, room.phase });
        }
    }

    [Fact]
    public void LoadingShowsTheCardsThenTheGameStarts()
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
            // The card is read inside the pump because the loading view can be gone once the game
            // is playing; seen keeps a match from any frame.
            bool seen = false;
            Assert.True(Pump(() =>
            {
                seen |= Text(card + "playerNameLabel") == "Tess" && Text(card + "heroTitleLabel") == Utility.LocalString("900202") && Text(card + "loadProgressLabel") == "100%";
                // The game counts as started when the Room scene is loaded and the next phase is
                // PLAYING.
                return Application.loadedLevelName == "Room" && Constant.Phase_Next == "PLAYING";
            }));
            Assert.True(seen);
            Assert.Equal("playing", ServerRoom(c, "test").phase);
            // The server keeps the player's reported loading value, 100 here.
            Assert.Equal(100f, ServerRoom(c, "test").players[0].loading);
        }
    }

    [Fact]
    public void ThePicksWaitForTheLastReadyAndTheGameForTheLastLoad()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            // bob joins the player's waiting room by its id, taking row 2.
            bob.Send(127, new PBAcceptOfflineMatchRequest { Cmd = 127, MatchingRoomId = ServerRoom(c, "test").id });
            Assert.True(Pump(() => Text(Room + "teamListGrid/2/nameLbl") == "Bob"));
            Do("click " + Room + "startGameButton");
            string hero = Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)", skin = Pick + "selectSkinGroup/heroSkinGrid/0000000002";
            Assert.True(Pump(() => Shown(hero)));
            Do("click " + hero);
            Assert.True(Pump(() => RoomModel.Instance.selfData.selectedHero == "Hero01"));
            Do("click " + Pick + "selectHeroButton");
            // The player's ready reaches bob, named test, before bob has picked.
            Assert.NotNull(bob.Wait<PBUserReadyResponse>(23, r => r.Name == "test"));
            // Bob has not picked yet: the player's picks stay open.
            Pump(() => false, 300);
            Assert.False(Shown(skin));
            bob.Send(13, new PBSelectHeroRequest { Cmd = 13, Hero = "Hero01" });
            // Only once bob has picked and sent ready does the adjust phase, and with it the skin
            // grid, appear.
            bob.Send(22, new PBUserReadyRequest { Cmd = 22 });
            Assert.True(Pump(() => Shown(skin)));

            // The player's card is loaded, but the game waits for Bob's.
            string card = V + "RoomLoadingView/blueCampTrans/HeroLoadingPreviewCell(Clone)/";
            Assert.True(Pump(() => Text(card + "playerNameLabel") == "Tess" && Text(card + "loadProgressLabel") == "100%"));
            Pump(() => false, 300);
            Assert.True(Shown(V + "RoomLoadingView") && Application.loadedLevelName != "Room");
            // bob reports loading at 100, after which the Room scene loads.
            bob.Send(24, new PBUserLoadingRequest { Cmd = 24, P = 100 });
            Assert.True(Pump(() => Application.loadedLevelName == "Room" && Constant.Phase_Next == "PLAYING"));
        }
    }

    [Fact]
    public void PickTimeUpGivesTheFirstHero()
    {
        using (Client c = ToLobby())
        {
            // A one-second pick time ends the pick quickly; the long adjust time keeps the skin
            // grid up while it is checked.
            c.server.pickSeconds = 1;
            c.server.adjustSeconds = 600;
            ChooseMode(1);
            Assert.True(Pump(() => Text(Room + "teamListGrid/1/nameLbl") == "Tess"));
            Do("click " + Room + "startGameButton");
            Assert.True(Pump(() => Shown(Pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            // No pick: when the time is up the player has the first hero, and its skins are offered.
            Assert.True(Pump(() => Shown(Pick + "selectSkinGroup/heroSkinGrid/0000000002")));
            Assert.Equal("Hero01", RoomModel.Instance.selfData.selectedHero);
        }
    }

    [Fact]
    public void LeavingAFullRobotTableStopsItsCountdown()
    {
        using (Client c = ToLobby())
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            // Two seconds of countdown leaves time for bob to leave before it ends.
            c.server.robotSeconds = 2;
            ChooseMode(3);
            string tables = Module + "Man-Machine/itemView/itemGrid/";
            Assert.True(Pump(() => Shown(tables + "2")));
            Do("click " + tables + "2");
            // Bob takes the table's other seat: the table is full and counts down; Bob leaves again.
            bob.Send(176, new PBJoinRobotRoomRequest { Cmd = 176, RoomId = 1 });
            Assert.NotNull(bob.Wait<PBJoinRobotRoomResponse>(177));
            bob.Send(181, new PBJoinRobotTableRequest { Cmd = 181, TableId = 2 });
            Assert.NotNull(bob.Wait<PBRobotNoticeResponse>(185, n => n.Type == 2));
            Assert.True(Pump(() => Shown(Client.Modules + "Toppest/BeginTime")));
            bob.Send(183, new PBLevelRobotTableRequest { Cmd = 183, TableId = 2 });
            Assert.NotNull(bob.Wait<PBLevelRobotTableResponse>(184));
            // 1500 frames pass with no pick view, and the table list is still shown, so the
            // countdown did not complete.
            Pump(() => false, 1500);
            Assert.False(Shown(Pick));
            Assert.True(Shown(Module + "Man-Machine"));
        }
    }
}
