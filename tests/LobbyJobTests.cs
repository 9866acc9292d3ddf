using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Protobuf;
using UnityEngine;
using Xunit;

// The lobby and social jobs from the start, driven like a user, with a second player over the protocol.
[Collection("engine")]
public class LobbyJobTests
{
    /// <summary>
    /// Tab buttons are named by a zero-padded index, and tab content replaces what was there
    /// before, so Content holds one child at a time.
    /// </summary>
    const string V = Client.V, Prompt = Client.Prompt, Lobby = V + "LobbyView/", Tabs = Lobby + "tabView/_tabItemParentObject/",
        Content = Lobby + "tabView/_tabContentParentObject/", Friends = Content + "FriendView(Clone)/Root/", Module = Client.Modules + "Module/",
        Dialog = Client.Modules + "Dialog/", Msg = Lobby + "m_uiMsgView/", Confirm = Dialog + "ConfirmDialog/leftButton";
    /// <summary>
    /// Pump gives false when the condition never holds within the frame budget, so every wait sits
    /// inside Assert.True and a timeout fails the test.
    /// </summary>
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }
    // As a user does: waits until the object is on screen (and has started), then clicks it.
    static bool Enabled(string path) { return Shown(path) && EngineLoop.Find(path).GetComponent<UIButton>().isEnabled; }
    /// <summary>
    /// The two frames with a never-true condition only let time pass, and their result is ignored.
    /// The Assert makes a missing object fail the test instead of clicking nothing.
    /// </summary>
    static void Click(string path) { Assert.True(Pump(() => Shown(path))); Pump(() => false, 2); Do("click " + path); }

    // Tess logs in today for the first time (yesterday too: day 2); Bob and Ann are other players.
    static Account[] Accounts()
    {
        // With prizeDate set to yesterday and prizeDays at 1, today's login is day 2 of the
        // streak.
        return new[]
        {
            new Account { id = "tess", password = "pw", nickname = "Tess", icon = "1", prizeDate = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), prizeDays = 1 },
            new Account { id = "bob", password = "pw", nickname = "Bob", icon = "0" },
            new Account { id = "ann", password = "pw", nickname = "Ann", icon = "0" },
        };
    }

    // A fresh process's lobby state: no messages, chats or daily bonus left by an earlier test, and no
    // command listeners of an earlier test's LobbyManager (its DoShutdown removes none).
    static Client Start(Account[] accounts, Action<GameServer> setup = null, bool toLobby = true)
    {
        // ToList takes a copy, so removing messages does not change the collection being
        // enumerated.
        foreach (NativeMessage m in MessageModel.Instance.Message.ToList()) MessageModel.Instance.RemoveMessage(m.GetMessageHashCode());
        UIFriendView.m_DictChat.Clear(); UIFriendView.m_DictChatNum.Clear(); FriendData.all.Clear();
        // The new object is discarded, so only the constructor's side effects count.
        new ProxyDailyBonus();
        Client c = new Client("tess", "pw", accounts);
        // Setup runs before the lobby loads, so changes to server data such as announcements and
        // subtitles are seen on the first load.
        if (setup != null) setup(c.server);
        if (toLobby) c.ToLobby("tess");
        return c;
    }

    /// <summary>
    /// First throws when no account has the id. The read is made under the same lock on c.server
    /// that the room checks take.
    /// </summary>
    static Account Acc(Client c, string id) { lock (c.server) return c.server.accounts.First(a => a.id == id); }

    static void OpenSocial()
    {
        Click(Tabs + "0000000006");
        // A non-empty online count shows that the friend list has arrived.
        Assert.True(Pump(() => Shown(Friends + "onLineNum") && Text(Friends + "onLineNum") != ""));
    }

    // Each tab opens its content in place of the last (StartGame's content belongs to the rooms area), settings its dialog.
    [Fact]
    public void TabsOpenTheirContentAndSettingsItsDialog()
    {
        Account[] accounts = Accounts();
        accounts[0].coupon = 30;
        using (Client c = Start(accounts))
        {
            Assert.True(Pump(() => Text(Lobby + "gemLbl") == "30"));
            // Tab "1" comes last so the main page is open for the ad check that follows. Only
            // single-digit tab numbers fit the prefix.
            foreach (string[] tab in new[] { new[] { "3", "NewSummonerMainView" }, new[] { "4", "Shopview" }, new[] { "5", "PvPUIPanel" }, new[] { "6", "FriendView" }, new[] { "1", "NewMainPageContent" } })
            {
                Click(Tabs + "000000000" + tab[0]);
                // A child count of 1 proves the previous tab's content was replaced, not added to.
                Assert.True(Pump(() => Shown(Content + tab[1] + "(Clone)") && EngineLoop.Find(Content).transform.childCount == 1));
            }
            Assert.True(Pump(() => EngineLoop.Find(Content + "NewMainPageContent(Clone)/ADScrollView/ADGridParent/0000000003/adTex")?.GetComponent<UITexture>().mainTexture != null));
            Click(Lobby + "SettingButton");
            Assert.True(Pump(() => Shown(Module + "SettingDialog")));
        }
    }

    // The second icon of the list (Tess has the first), saved and shown in the header.
    [Fact]
    public void HeadIconPickedFromTheHeaderIsSaved()
    {
        Account[] accounts = Accounts();
        // Starting at icon "0" means a change to "1" shows that the pick was saved.
        accounts[0].icon = "0";
        using (Client c = Start(accounts))
        {
            Click(Lobby + "playerHeaderTex");
            Assert.True(Pump(() => Shown(Module + "HeadView/view/table/HeadItem#2")));
            Assert.Equal(Utility.LocalString("110463"), Text(Module + "HeadView/m_uiTitleLabel"));
            Assert.NotNull(EngineLoop.Find(Module + "HeadView/view/table/HeadItem#2/head").GetComponent<UITexture>().mainTexture);
            Click(Module + "HeadView/view/table/HeadItem#2");
            Click(Module + "HeadView/Yes");
            Assert.True(Pump(() => !Shown(Module + "HeadView")));
            // This is checked in the client model and then in the server account, so the choice
            // reached the server.
            Assert.True(Pump(() => PlayerModel.Instance.playerData.Icon == "1"));
            Assert.Equal("1", Acc(c, "tess").icon);
            Assert.True(Pump(() => EngineLoop.Find(Lobby + "playerHeaderTex").GetComponent<UITexture>().mainTexture != null));
        }
    }

    [Fact]
    public void DailyBonusShowsTheLoginStreakOnTheDaysFirstLogin()
    {
        using (Client c = Start(Accounts()))
        {
            // Day 2 follows from the prizeDate and prizeDays set in Accounts.
            Assert.True(Pump(() => Text(Module + "DailyBonus/dayNumLbl") == "2"));
            Click(Module + "DailyBonus/closeButton");
            Assert.True(Pump(() => !Shown(Module + "DailyBonus")));
            // prizeDate moves to today, so another login on the same day shows no bonus, as
            // DailyBonusOnlyOnTheDaysFirstLogin checks.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Acc(c, "tess").prizeDate);
        }
    }

    [Fact]
    public void CouponPackagePushedBeforeTheLobbyOpensIsShownThere()
    {
        Account[] accounts = Accounts();
        accounts[0].coupon = 5;
        // A package of 50 on top of the 5 coupons held must show as 55, both in the header and in
        // the account.
        accounts[0].packages.Add(50);
        using (Client c = Start(accounts))
        {
            Assert.True(Pump(() => Text(Dialog + "PackageInfoDialog/couponValueLbl") == "x 50"));
            Assert.Equal(Utility.LocalString("110224"), Text(Dialog + "PackageInfoDialog/topMsgLbl"));
            Assert.True(Pump(() => Text(Lobby + "gemLbl") == "55"));
            Click(Dialog + "PackageInfoDialog/closeEventListener");
            Assert.True(Pump(() => !Shown(Dialog + "PackageInfoDialog")));
            Assert.Equal(55, Acc(c, "tess").coupon);
            // The package is removed once it has been delivered.
            Assert.Empty(Acc(c, "tess").packages);
        }
    }

    [Fact]
    public void PromotionsAdOpensTheServersAnnouncements()
    {
        using (Client c = Start(Accounts(), s => s.announcements[0].Title = "Patch notes"))
        {
            string ad = Content + "NewMainPageContent(Clone)/ADScrollView/ADGridParent/0000000003", item = Module + "AnnouncementContainer/contentScrollView/contentTable/0000000001/";
            Assert.True(Pump(() => Shown(ad)));
            Click(ad);
            Assert.True(Pump(() => Text(item + "titleLbl") == "Patch notes"));
            Click(Module + "AnnouncementContainer/closeListener");
            Assert.True(Pump(() => !Shown(Module + "AnnouncementContainer")));
        }
    }

    [Fact]
    public void SubtitlesRollInTheLobbyAndHideWhenItIsLeft()
    {
        using (Client c = Start(Accounts(), s => s.subtitles[0].Content = "Server restart at noon"))
        {
            string strip = Module + "FloatingMessage/RollingSubtitles/messageWidgetGroup/showLabel";
            Assert.True(Pump(() => Text(strip) == "Server restart at noon"));
            Click(Tabs + "0000000002");
            Click(Content + "NewGameModeSelectDialog(Clone)/modeButtons1");
            // The strip must be gone while the team room replaces the lobby, and back when the
            // lobby returns.
            Assert.True(Pump(() => Shown(V + "TeamPrepareRoomView/exitButton") && !Shown(Lobby) && !Shown(strip)));
            Click(V + "TeamPrepareRoomView/exitButton");
            Assert.True(Pump(() => Shown(Lobby) && Text(strip) == "Server restart at noon"));
        }
    }

    [Fact]
    public void FriendRequestInTheMessageBoxIsAccepted()
    {
        using (Client c = Start(Accounts()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            // The message box shows the sender's nickname, not the uid sent.
            bob.Send(38, new PBAddFriendRequest { Cmd = 38, Uid = "tess" });
            Assert.True(Pump(() => Text(Msg + "AddFriendMessage/neiRong") == "Bob"));
            Click(Msg + "AddFriendMessage/yes");
            // Result 1 is the accepting reply that Bob receives.
            Assert.NotNull(bob.Wait<PBReplyPBAddFriendResponse>(41, r => r.Result == 1 && r.FriendInfo.Uid == "tess"));
            Assert.True(Pump(() => !Shown(Msg + "AddFriendMessage")));
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == "Bob" + Utility.LocalString("110363")));
            // The friendship is recorded on both accounts.
            Assert.Contains("bob", Acc(c, "tess").friends);
            Assert.Contains("tess", Acc(c, "bob").friends);
        }
    }

    // Bob (a friend) invites Tess (#197 -> #199) to his team room, created first when none is given.
    static string BobInvitesTess(ProtoClient bob, string room = null)
    {
        if (room == null)
        {
            bob.Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = 4, Type = 2 });
            // The new room's id comes back as GameName in #113.
            room = bob.Wait<PBJoinGameResponse>(113).GameName;
        }
        bob.Send(197, new PBInviteFriendRequest { Cmd = 197, RoomId = room, UserNames = { "tess" } });
        Assert.True(Pump(() => Shown(Msg + "InviteFriendMessage/messageLbl") && Text(Msg + "InviteFriendMessage/messageLbl").Contains("[Bob]")));
        return room;
    }

    // Tess and Bob are friends.
    static Account[] TessAndBob()
    {
        Account[] accounts = Accounts();
        accounts[0].friends.Add("bob");
        accounts[1].friends.Add("tess");
        return accounts;
    }

    /// <summary>
    /// Bob is also Ann's friend, so he can invite Ann to the same room.
    /// </summary>
    static Account[] Friendly()
    {
        Account[] accounts = TessAndBob();
        accounts[1].friends.Add("ann");
        accounts[2].friends.Add("bob");
        return accounts;
    }

    [Fact]
    public void RoomInvitationInTheMessageBoxIsAccepted()
    {
        using (Client c = Start(Friendly()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            string room = BobInvitesTess(bob);
            Click(Msg + "InviteFriendMessage/acceptButton");
            // Bob, who created the room, is in slot 1, and Tess joins in slot 2.
            Assert.True(Pump(() => Text(V + "TeamPrepareRoomView/teamListGrid/2/nameLbl") == "Tess"));
            Assert.Equal("Bob", Text(V + "TeamPrepareRoomView/teamListGrid/1/nameLbl"));
            Assert.NotNull(bob.Wait<PBEnterGameResponse>(114, e => e.Data.Name == "tess"));
            // Accepting removes the invitation from the message model.
            Assert.Empty(MessageModel.Instance.Message);
            lock (c.server) Assert.Equal(new[] { "bob", "tess" }, c.server.rooms[room].players.Select(p => p.id));
        }
    }

    // Refused: the inviter hears of it and the message goes; accepted when the room has filled meanwhile: the prompt, and no room.
    [Fact]
    public void RoomInvitationRefusedOrIntoAFullRoom()
    {
        using (Client c = Start(Friendly()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient ann = new ProtoClient(c.server, "ann"))
        {
            string room = BobInvitesTess(bob);
            Click(Msg + "InviteFriendMessage/rejectButton");
            Assert.Equal("tess", bob.Wait<PBRejectInviteResponse>(204).Rejector);
            Assert.True(Pump(() => !Shown(Msg + "InviteFriendMessage")));

            BobInvitesTess(bob, room);
            bob.Send(197, new PBInviteFriendRequest { Cmd = 197, RoomId = room, UserNames = { "ann" } });
            // Ann accepts before Tess does, so Tess's acceptance arrives after Ann has entered.
            ann.Send(200, new PBAcceptInviteRequest { Cmd = 200, RoomId = ann.Wait<PBInviteFriendResponse>(199).RoomId });
            Assert.NotNull(bob.Wait<PBEnterGameResponse>(114, e => e.Data.Name == "ann"));
            Click(Msg + "InviteFriendMessage/acceptButton");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("210101")));
            // Tess stays in the lobby.
            Assert.True(Shown(Lobby + "playerNameLbl"));
            // The room keeps only Bob and Ann, in the order they joined.
            lock (c.server) Assert.Equal(new[] { "bob", "ann" }, c.server.rooms[room].players.Select(p => p.id));
        }
    }

    [Fact]
    public void FriendsListedFoundAddedAndDeleted()
    {
        using (Client c = Start(TessAndBob()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        using (ProtoClient ann = new ProtoClient(c.server, "ann"))
        {
            OpenSocial();
            Assert.True(Pump(() => Text(Friends + "friendList/grid/FriendItem/state") == Utility.LocalString("200221")));
            Assert.Equal("Bob", Text(Friends + "friendList/grid/FriendItem/name"));
            Assert.False(Shown(Friends + "friendList/grid/FriendItem/m_uiWatchBattleBtn"));
            Click(Friends + "OpenFind");
            // "type" takes the path and then the text. The search uses Ann's nickname, not her id.
            Do("type " + Friends + "findFriend/FindInput Ann");
            Click(Friends + "findFriend/findButtonYes");
            // The search reaches Ann as a #39 notice naming Tess as the inviter.
            PBNoticeAddFriendResponse ask = ann.Wait<PBNoticeAddFriendResponse>(39);
            Assert.Equal("Tess", ask.InviterNickname);
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110372")));
            Click(Prompt + "okButton");
            // Ann's reply echoes the notice's InviteId and InviterUid, and Result 1 accepts.
            ann.Send(40, new PBReplyPBAddFriendRequest { Cmd = 40, InviteId = ask.InviteId, InviterUid = ask.InviterUid, Result = 1 });
            Assert.True(Pump(() => EngineLoop.Find(Friends + "friendList/grid").transform.childCount == 2));
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == "Ann" + Utility.LocalString("110363")));
            Click(Prompt + "okButton");

            // The second row, Ann, is the one deleted.
            Assert.Equal("Ann", Text(Friends + "friendList/grid/FriendItem#2/name"));
            Click(Friends + "friendList/grid/FriendItem#2");
            // The delete button only becomes usable once a row is selected.
            Assert.True(Pump(() => Enabled(Friends + "DeleteFriendButton")));
            Click(Friends + "DeleteFriendButton");
            Click(Confirm);
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110369")));
            Assert.True(Pump(() => EngineLoop.Find(Friends + "friendList/grid").transform.childCount == 1));
            Assert.Equal("Bob", Text(Friends + "friendList/grid/FriendItem/name"));
            // Only Bob remains, and the deletion also reaches Ann's account.
            Assert.Equal(new[] { "bob" }, Acc(c, "tess").friends);
            Assert.Empty(Acc(c, "ann").friends);
        }
    }

    [Fact]
    public void FriendsProfileOpensInPlaceOfTheList()
    {
        using (Client c = Start(TessAndBob()))
        {
            string profile = Content + "FriendView(Clone)/ZiLiaoNode/FriendZiLiao/";
            OpenSocial();
            Click(Friends + "friendList/grid/FriendItem");
            Assert.True(Pump(() => Enabled(Friends + "LookPeoperty")));
            Click(Friends + "LookPeoperty");
            Assert.True(Pump(() => Text(profile + "playerNameLbl") == "Bob"));
            Assert.False(Shown(Friends));
            Click(profile + "Close");
            Assert.True(Pump(() => Shown(Friends) && !Shown(profile)));
        }
    }

    [Fact]
    public void PrivateAndLobbyChatReachTheOtherPlayerAndComeBack()
    {
        Account[] accounts = TessAndBob();
        // Ann goes first in Tess's list, so Bob is the second row.
        accounts[0].friends.Insert(0, "ann");
        accounts[2].friends.Add("tess");
        using (Client c = Start(accounts))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            OpenSocial();
            Assert.True(Pump(() => Text(Friends + "friendList/grid/FriendItem#2/name") == "Bob"));
            Click(Friends + "friendList/grid/FriendItem#2");
            Do("type " + Friends + "ChatInPut hi");
            Assert.True(Pump(() => Enabled(Friends + "Send")));
            Click(Friends + "Send");
            PBLobbyChatResponse got = bob.Wait<PBLobbyChatResponse>(2);
            // Type 1 is a private chat, sent with Tess's uid and nickname.
            Assert.Equal(new object[] { 1, "tess", "Tess", "hi" }, new object[] { got.Type, got.FUid, got.FNickName, got.ChatMsg });
            bob.Send(1, new PBLobbyChatRequest { Cmd = 1, Type = 1, TUid = "tess", ChatMsg = "yo" });
            // Tess's own lines are in FFFFFF and the other player's lines in FFF0BF, in the order
            // they arrived.
            Assert.True(Pump(() => Text(Friends + "chatList/textLabel") == "[FFFFFF]Tess:hi\n[FFF0BF]Bob:yo"));
            // The social tab's badge counts the one line that Bob sent.
            Assert.True(Pump(() => Text(Tabs + "0000000006/ShowSprite/Num") == "1"));

            Do("type " + Friends + "LobbyChatInPut hello all");
            Click(Friends + "LobbySend");
            Assert.NotNull(bob.Wait<PBLobbyChatResponse>(2, m => m.Type == 2 && m.ChatMsg == "hello all"));
            // In lobby chat (Type 2) the speaker's name is a link carrying the uid, which the
            // black-list test clicks.
            Assert.True(Pump(() => Text(Friends + "LobbyChatList/textLabel") == "[FFFFFF][url=tess][u]Tess[/u][/url] :hello all"));
        }
    }

    // In Bob's team room (joined through his invitation) and then in its pick phase, each line reaches the other and comes back.
    [Fact]
    public void RoomAndPickPhaseChatReachTheOtherPlayerAndComeBack()
    {
        using (Client c = Start(Friendly()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            string room = V + "TeamPrepareRoomView/", pick = V + "TeamRoomBeginningView/", id = BobInvitesTess(bob);
            // A short match delay lets the preparation end move quickly to the pick phase.
            c.server.matchDelay = 0.1;
            Click(Msg + "InviteFriendMessage/acceptButton");
            Assert.True(Pump(() => Text(room + "teamListGrid/2/nameLbl") == "Tess"));
            Do("type " + room + "ChatInput hi");
            Click(room + "Send");
            PBLobbyChatResponse got = bob.Wait<PBLobbyChatResponse>(2);
            // Room chat is Type 3. Pick-phase chat goes through #3 and #4 as Type 4.
            Assert.Equal(new object[] { 3, "tess", "hi" }, new object[] { got.Type, got.FUid, got.ChatMsg });
            bob.Send(1, new PBLobbyChatRequest { Cmd = 1, Type = 3, ChatMsg = "yo" });
            Assert.True(Pump(() => Text(room + "chatList/textLabel") == "[FFFFFF]Tess:hi\n[FFF0BF]Bob:yo"));

            // Bob, who owns the room, ends preparation, and that opens the pick phase.
            bob.Send(207, new PBPrepareOverRequest { Cmd = 207, RoomId = id });
            Assert.True(Pump(() => Shown(pick + "selectOrBanHeroGroup/banOrSelHeroGrid/HeroHeadItem(Clone)")));
            Do("type " + pick + "ChatInPut go");
            Click(pick + "Send");
            PBGameChatResponse heard = bob.Wait<PBGameChatResponse>(4);
            Assert.Equal(new object[] { 4, "tess", "go" }, new object[] { heard.Type, heard.FUid, heard.ChatMsg });
            bob.Send(3, new PBGameChatRequest { Cmd = 3, Type = 4, ChatMsg = "ok" });
            Assert.True(Pump(() => Text(pick + "chatList/textLabel") == "[FFFFFF]Tess:go\n[FFF0BF]Bob:ok"));
        }
    }

    // Find: a friend's own name asks nothing; an unknown name says so; neither sends a friend request.
    [Fact]
    public void FindAFriendsNameOrAnUnknownNameSendsNoRequest()
    {
        using (Client c = Start(TessAndBob()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            OpenSocial();
            Assert.True(Pump(() => Shown(Friends + "friendList/grid/FriendItem")));
            Click(Friends + "OpenFind");
            Do("type " + Friends + "findFriend/FindInput Bob");
            Click(Friends + "findFriend/findButtonYes");
            // A friend's name only brings up the waiting dialog, and the find panel stays open.
            Assert.True(Pump(() => Shown(Dialog + "WaitingDialog")));
            Assert.True(Shown(Friends + "findFriend"));
            Do("type " + Friends + "findFriend/FindInput Zed");
            Click(Friends + "findFriend/findButtonYes");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110371")));
            // This is checked after both searches, so neither one sent a request to Bob.
            Assert.Empty(bob.All<PBNoticeAddFriendResponse>(39));
        }
    }

    [Fact]
    public void RefusedFriendRequestTellsTheInviterAndMakesNoFriends()
    {
        using (Client c = Start(Accounts()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            bob.Send(38, new PBAddFriendRequest { Cmd = 38, Uid = "tess" });
            Click(Msg + "AddFriendMessage/no");
            PBReplyPBAddFriendResponse reply = bob.Wait<PBReplyPBAddFriendResponse>(41);
            // Result 0 is the refusal, and it carries Tess's nickname.
            Assert.Equal(new object[] { 0, "Tess" }, new object[] { reply.Result, reply.InviterNickname });
            Assert.True(Pump(() => !Shown(Msg + "AddFriendMessage")));
            Assert.Empty(Acc(c, "tess").friends);
            Assert.Empty(Acc(c, "bob").friends);
        }
    }

    // A name picked in the lobby chat goes on the black list: that player's requests and chat stop reaching us.
    [Fact]
    public void BlackListedFromLobbyChatNoLongerReachesUs()
    {
        using (Client c = Start(Accounts()))
        using (ProtoClient ann = new ProtoClient(c.server, "ann"))
        {
            OpenSocial();
            ann.Send(1, new PBLobbyChatRequest { Cmd = 1, Type = 2, ChatMsg = "hi all" });
            Assert.True(Pump(() => Text(Friends + "LobbyChatList/textLabel") == "[FFF0BF][url=ann][u]Ann[/u][/url] :hi all"));
            // This clicks Ann's linked name in the label, which opens FriendOptions.
            Do("click " + Friends + "LobbyChatList/textLabel 1 0");
            Click(Module + "FriendOptions/black");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110367")));
            Assert.Equal(new[] { "ann" }, Acc(c, "tess").blacks);
            ann.Send(38, new PBAddFriendRequest { Cmd = 38, Uid = "tess" });
            ann.Send(1, new PBLobbyChatRequest { Cmd = 1, Type = 2, ChatMsg = "still there?" });
            // Waiting for Ann's echo of her own chat shows that the server has handled both sends.
            // The 100 frames then give the client time to react.
            Assert.NotNull(ann.Wait<PBLobbyChatResponse>(2, m => m.ChatMsg == "still there?"));
            Pump(() => false, 100);
            Assert.False(Shown(Msg + "AddFriendMessage"));
            // Only the line from before the black-listing stays in the chat.
            Assert.Equal("[FFF0BF][url=ann][u]Ann[/u][/url] :hi all", Text(Friends + "LobbyChatList/textLabel"));
        }
    }

    // The list arrives empty when the last friend has removed us: the row goes (the list used to arrive as null).
    [Fact]
    public void LastFriendRemovingUsEmptiesTheList()
    {
        using (Client c = Start(TessAndBob()))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            OpenSocial();
            Click(Friends + "friendList/grid/FriendItem");
            bob.Send(42, new PBDeleteFriendRequest { Cmd = 42, FriendUid = "tess" });
            // The removal is made from Bob's side, while Tess is watching the list.
            Assert.Equal(1, bob.Wait<PBdeleteFriendResponse>(43).Result);
            Assert.True(Pump(() => !Shown(Friends + "friendList/grid/FriendItem")));
            // Both counts drop to zero once the last friend has gone.
            Assert.Equal("(0/0" + Utility.LocalString("110238") + ")", Text(Friends + "onLineNum"));
            Assert.Empty(PlayerModel.Instance.Friends);
        }
    }

    [Fact]
    public void DailyBonusOnlyOnTheDaysFirstLogin()
    {
        Account[] accounts = Accounts();
        accounts[0].prizeDate = DateTime.Now.ToString("yyyy-MM-dd");
        using (Client c = Start(accounts))
        {
            // The frames give the bonus time to appear, and it must not.
            Pump(() => false, 100);
            Assert.False(Shown(Module + "DailyBonus"));
            // The streak is left unchanged when the bonus was already given today.
            Assert.Equal(1, Acc(c, "tess").prizeDays);
        }
    }

    // Reaching the lobby: a nickname another player holds is refused and the account stays unnamed.
    [Fact]
    public void NicknameTakenIsRefused()
    {
        Account[] accounts = Accounts();
        accounts[0].nickname = null;
        // Stopping before the lobby lets the test drive the gateway itself, and the null nickname
        // brings up registration.
        using (Client c = Start(accounts, null, false))
        {
            c.ToGateway("tess");
            Assert.True(Pump(() => Shown(V + "NicknameRegisterView/nameInput")));
            Do("type " + V + "NicknameRegisterView/nameInput Bob");
            Click(V + "NicknameRegisterView/confirmButton");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString(Utility.LocalString("110207"))));
            Assert.True(Shown(V + "NicknameRegisterView"));
            // The account keeps its null nickname.
            Assert.Null(Acc(c, "tess").nickname);
        }
    }
}
