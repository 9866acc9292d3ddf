using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Protobuf;
using UnityEngine;
using Xunit;
using static ProtoClient;

// Watching a friend's battle and replays from the start, driven like a user, with the battle played over the protocol.
[Collection("engine")]
public class ReplayJobTests
{
    const string V = Client.V, Prompt = Client.Prompt, Lobby = V + "LobbyView/", Tabs = Lobby + "tabView/_tabItemParentObject/",
        Content = Lobby + "tabView/_tabContentParentObject/", Friends = Content + "FriendView(Clone)/Root/", Look = V + "LookSystemUI/";
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }
    static bool Shown(string path) { return EngineLoop.Find(path) != null; }
    // A saved replay's game length (its start to the base's fall) as minutes and seconds.
    static string Length(string replay) { return TimeSpan.FromMilliseconds(((PBGameViewResponse)ProtoBufUtility.BytesToObject(File.ReadAllBytes(replay), typeof(PBGameViewResponse))).Summary.GameDuration).ToString(@"mm\:ss"); }
    static void Click(string path) { Assert.True(Pump(() => Shown(path)), path); Pump(() => false, 2); Do("click " + path); }

    static Account[] Accounts()
    {
        Account kay = new Account { id = "kay", password = "pw", nickname = "Kay", icon = "0" }, amy = new Account { id = "amy", password = "pw", nickname = "Amy", icon = "0" };
        kay.friends.Add("amy"); amy.friends.Add("kay");
        return new[] { kay, amy };
    }

    // A fresh process's state (no listeners of an earlier test's managers), short room timers, the client in the lobby.
    static Client Start()
    {
        new ProxyDailyBonus();
        Client c = new Client("kay", "pw", Accounts());
        c.server.matchDelay = 0.1; c.server.adjustSeconds = 0;
        c.ToLobby("kay");
        return c;
    }

    // After a moment, the protocol player's hero walks up to the enemy base and attacks it until it falls (#149); the
    // player's end screen asks for the statistics (#8), which give the game's id.
    static string Win(ProtoClient p)
    {
        Loopback.Pump(() => false, 50, 2);
        p.Walk("amy", At(0, -10), At(0, 21));
        for (float hp = 1; hp > 0; )
        {
            int n = p.All<PBPropertyBroadcastResponse>(167).Count;
            p.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "amy", SkillId = "Hero01_Attack", TName = "baseB", P = At(0, 21) });
            Assert.NotNull(p.Wait<PBPropertyBroadcastResponse>(167, m => p.All<PBPropertyBroadcastResponse>(167).Count > n));
            hp = p.All<PBPropertyBroadcastResponse>(167)[n].Properties.First(e => e.Key == "baseB").Value.Hp;
        }
        Assert.NotNull(p.Wait<PBEndWithWinnerResponse>(149));
        p.Send(7, new PBLeaveGameRequest { Cmd = 7 });
        return p.Wait<PBChangeStatisticalPanelResponse>(8).GameId;
    }

    const string Records = Client.Modules + "Module/NewGameRecordMainView/", Remote = Records + "parent/NewGameRemoteRecordingView(Clone)/scrollView/contentGrid/0000000001/",
        LocalGrid = Records + "parent/NewGameLocalRecordingView(Clone)/scrollView/contentGrid";

    static void OpenRecords()
    {
        Click(Tabs + "0000000002");
        Click(Content + "NewGameModeSelectDialog(Clone)/recordButton");
        Assert.True(Pump(() => Shown(Records + "tabs1")));
    }

    static NetSimulationManager Replay { get { return PlayerModel.Instance.simulationManager; } }

    static bool Fallen(string unit)
    {
        GameObjectComponent u = RoomModel.Instance.getComponent(unit);
        return u != null && !u.IsAlive;
    }

    [Fact]
    public void RecordedGameIsListedDownloadedAndPlayedToItsEnd()
    {
        using (Client c = Start())
        {
            string game;
            using (ProtoClient amy = new ProtoClient(c.server, "amy"))
            {
                amy.Play();
                game = Win(amy);
            }
            OpenRecords();
            Click(Records + "tabs1");
            Assert.True(Pump(() => Text(Remote + "recordNameLbl") == game));
            Assert.Equal(Length(Path.Combine(c.server.viewDir, game + "_0")), Text(Remote + "gameRecordDurationLbl"));
            Assert.Equal(Utility.LocalString("100005"), Text(Remote + "blueSideResultLbl"));
            Assert.False(Shown(Remote + "playButtonObject/playButton"));
            Click(Remote + "downloadButtonObject/downloadButton");
            Assert.True(Pump(() => Shown(Remote + "playButtonObject/playButton")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(c.server.viewDir, game + "_0")), File.ReadAllBytes(Path.Combine(c.dir, "view", game + "_0.gxv")));

            // Played through loading into the watching screen; stopped, it holds still, played again, it runs to the base's fall.
            Click(Remote + "playButtonObject/playButton");
            Click(Look + "topInfo/stopBtn");
            int left = Replay.msgList.Count;
            Pump(() => false, 30);
            Assert.True(left > 0 && Replay.msgList.Count == left && Time.timeScale == 0);
            Assert.True(Pump(() => Text(Look + "bottomTable/LHeroInfoItem0/playNameLable") == "amy"));
            Click(Look + "topInfo/playBtn");
            Assert.True(Pump(() => Replay.msgList.Count == 0 && Fallen("baseB")));
            Assert.Equal(1, Time.timeScale);
            // The result panel, then the end screen with the file's figures and no Save; leaving it goes back to the lobby, not watching.
            Click(Client.Modules + "Module/GameResultPanel/continueButton");
            string end = V + "GameEndView/";
            Assert.True(Pump(() => Text(end + "HeroData/row0/m_labelHeroTitle0") == "Amy"));
            Assert.False(Shown(end + "m_SaveLuXiang"));
            Click(end + "m_LeaveGameEnd");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl")));
            Assert.Equal(1, Constant.GAME_MODLE);

            // The replay is over: a friend's game watched next is left by the watch's back button, and goes on without the watcher.
            using (ProtoClient amy = new ProtoClient(c.server, "amy"))
            {
                amy.Play();
                Click(Tabs + "0000000006");
                Click(Friends + "friendList/grid/FriendItem");
                Assert.True(Pump(() => EngineLoop.Find(Friends + "GuanZhanButton").GetComponent<BoxCollider>().enabled));
                Click(Friends + "GuanZhanButton");
                Assert.True(Pump(() => Shown(Look + "topInfo/backBtn") && RoomModel.Instance.getComponent("amy") != null));
                Click(Look + "topInfo/backBtn");
                Assert.True(Pump(() => Shown(Lobby + "playerNameLbl")));
                amy.Walk("amy", At(0, -10), At(0, -5));
                Assert.Null(RoomModel.Instance.getComponent("amy"));
            }
        }
    }

    [Fact]
    public void LocalReplayIsPlayedAndDeleted()
    {
        using (Client c = Start())
        using (ProtoClient amy = new ProtoClient(c.server, "amy"))
        {
            amy.Play();
            string game = Win(amy);
            // A replay downloaded in an earlier session.
            string file = Path.Combine(c.dir, "view", game + "_0.gxv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Copy(Path.Combine(c.server.viewDir, game + "_0"), file);
            OpenRecords();
            Assert.True(Pump(() => EngineLoop.Find(LocalGrid) != null && EngineLoop.Find(LocalGrid).transform.childCount == 1));
            string cell = LocalGrid + "/" + EngineLoop.Find(LocalGrid).transform.GetChild(0).name + "/";
            Assert.Equal(game, Text(cell + "recordNameLbl"));
            Assert.Equal(Length(file), Text(cell + "gameRecordDurationLbl"));
            Click(cell + "playButton");
            Assert.True(Pump(() => Shown(Look + "topInfo/backBtn") && Fallen("baseB")));
            Click(Look + "topInfo/backBtn");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl")));

            OpenRecords();
            Click(cell + "trashButton");
            Assert.True(Pump(() => !Shown(cell)));
            Assert.False(File.Exists(file));
        }
    }

    // A local replay in two parts, <id>_0.gxv (not last) and <id>_1.gxv (last): the second part is read too, so the
    // replay plays on to the base's fall.
    [Fact]
    public void LocalReplayInTwoPartsIsPlayedToItsEnd()
    {
        using (Client c = Start())
        using (ProtoClient amy = new ProtoClient(c.server, "amy"))
        {
            amy.Play();
            string game = Win(amy);
            byte[] whole = File.ReadAllBytes(Path.Combine(c.server.viewDir, game + "_0"));
            PBGameViewResponse first = (PBGameViewResponse)ProtoBufUtility.BytesToObject(whole, typeof(PBGameViewResponse));
            PBGameViewResponse second = (PBGameViewResponse)ProtoBufUtility.BytesToObject(whole, typeof(PBGameViewResponse));
            int split = Math.Max(first.PlayingMsgList.FindLastIndex(m => m.Msg.Cmd == 26) + 1, first.PlayingMsgList.Count / 2);
            first.PlayingMsgList.RemoveRange(split, first.PlayingMsgList.Count - split);
            first.IsLast = false;
            second.PlayingMsgList.RemoveRange(0, split);
            second.Summary = null;
            Directory.CreateDirectory(Path.Combine(c.dir, "view"));
            File.WriteAllBytes(Path.Combine(c.dir, "view", game + "_0.gxv"), ProtoBufUtility.ObjectToBytes(first));
            File.WriteAllBytes(Path.Combine(c.dir, "view", game + "_1.gxv"), ProtoBufUtility.ObjectToBytes(second));
            OpenRecords();
            Assert.True(Pump(() => EngineLoop.Find(LocalGrid) != null && EngineLoop.Find(LocalGrid).transform.childCount == 1));
            Click(LocalGrid + "/" + EngineLoop.Find(LocalGrid).transform.GetChild(0).name + "/playButton");
            Assert.True(Pump(() => Shown(Look + "topInfo/backBtn") && Replay.msgList.Count == 0 && Fallen("baseB")));
            Click(Look + "topInfo/backBtn");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl")));
        }
    }

    [Fact]
    public void DownloadWhoseMd5DoesNotMatchOffersNoPlay()
    {
        using (Client c = Start())
        using (ProtoClient amy = new ProtoClient(c.server, "amy"))
        {
            amy.Play();
            string game = Win(amy);
            // The server's zip holds another file than the one the list's md5 was taken from.
            using (FileStream zip = File.Create(Path.Combine(c.server.viewDir, game + ".zip")))
            using (System.IO.Compression.ZipArchive a = new System.IO.Compression.ZipArchive(zip, System.IO.Compression.ZipArchiveMode.Create))
            using (Stream e = a.CreateEntry(game + "_0").Open())
                e.Write(new byte[] { 1, 2, 3 });
            OpenRecords();
            Click(Records + "tabs1");
            Click(Remote + "downloadButtonObject/downloadButton");
            Assert.True(Pump(() => File.Exists(Path.Combine(c.dir, "view", game + "_0.gxv")) && Shown(Remote + "downloadButtonObject/downloadButton")));
            Assert.False(Shown(Remote + "playButtonObject/playButton"));
            Assert.False(Shown(Remote + "trashButtonObject/trashButton"));
        }
    }

    [Fact]
    public void SpectatorWatchesAFriendsBattle()
    {
        using (Client c = Start())
        using (ProtoClient amy = new ProtoClient(c.server, "amy"))
        {
            string coins = Text(Lobby + "coinLbl");
            amy.Play();
            amy.Walk("amy", At(0, -10), At(0, -5));
            // The friend's hero kills the soldier in its way before the watch: the watch shows the gold it took in total.
            while (amy.All<PBGameObjectDieResponse>(166).Count == 0)
            {
                int n = amy.All<PBPropertyBroadcastResponse>(167).Count;
                amy.Send(160, new PBCastSkillRequest { Cmd = 160, FName = "amy", SkillId = "Hero01_Attack", TName = "soldierB1", P = At(0, -5) });
                Assert.NotNull(amy.Wait<PBPropertyBroadcastResponse>(167, m => amy.All<PBPropertyBroadcastResponse>(167).Count > n));
            }
            Click(Tabs + "0000000006");
            Click(Friends + "friendList/grid/FriendItem");
            Assert.True(Pump(() => EngineLoop.Find(Friends + "GuanZhanButton").GetComponent<BoxCollider>().enabled));
            Click(Friends + "GuanZhanButton");
            // The friend's game as it stands (the hero where it walked), then what the friend gets.
            Assert.True(Pump(() => Shown(Look + "topInfo/backBtn") && RoomModel.Instance.getComponent("amy") != null));
            Assert.Equal(2, Constant.GAME_MODLE);
            Assert.Equal(-5, RoomModel.Instance.getComponent("amy").transform.position.z, 1);
            Assert.True(Pump(() => Text(Look + "bottomTable/LHeroInfoItem0/playNameLable") == "amy"));
            Assert.True(Pump(() => Text(Look + "bottomTable/LHeroInfoItem0/fightInfoItemObj/goldLable") == "20(20)"));
            amy.Walk("amy", At(0, -5), At(0, 0));
            Assert.True(Pump(() => Math.Abs(RoomModel.Instance.getComponent("amy").transform.position.z) < 0.5f));

            // The friend gives the game up and leaves it; the watcher goes through the end screen back to its own lobby.
            amy.Send(134, new PBSurrenderRequest { Cmd = 134 });
            Assert.NotNull(amy.Wait<PBEndWithWinnerResponse>(149));
            amy.Send(118, new PBLeaveGameRequest { Cmd = 118 });
            Assert.NotNull(amy.Wait<PBLeaveGameResponse>(119));
            Click(Client.Modules + "Module/GameResultPanel/continueButton");
            Assert.True(Pump(() => Text(V + "GameEndView/HeroData/row0/m_labelHeroTitle0") == "Amy"));
            Click(V + "GameEndView/m_LeaveGameEnd");
            Assert.True(Pump(() => Shown(Lobby + "playerNameLbl")));
            Assert.Equal(1, Constant.GAME_MODLE);
            Assert.True(Pump(() => Text(Lobby + "playerNameLbl") != ""));
            Assert.Equal("Kay", Text(Lobby + "playerNameLbl"));
            Assert.Equal(coins, Text(Lobby + "coinLbl"));
        }
    }

    // The friend's game ends (the friend gives it up) while the list still shows it: each click on watch gets one refusal.
    [Fact]
    public void FriendNoLongerInABattleIsRefused()
    {
        using (Client c = Start())
        using (ProtoClient amy = new ProtoClient(c.server, "amy"))
        {
            amy.Play();
            Click(Tabs + "0000000006");
            Assert.True(Pump(() => Text(Friends + "friendList/grid/FriendItem/state") == Utility.LocalString("200224")));
            Click(Friends + "friendList/grid/FriendItem");
            // The list is asked for again every 3 s of game time: the clicks below come before that.
            typeof(UIFriendView).GetField("questTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(EngineLoop.Find(Content + "FriendView(Clone)").GetComponent<UIFriendView>(), 0f);
            amy.Send(134, new PBSurrenderRequest { Cmd = 134 });
            Assert.NotNull(amy.Wait<PBEndWithWinnerResponse>(149));
            for (int i = 0; i < 2; i++)
            {
                Click(Friends + "GuanZhanButton");
                Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == "该玩家不宜观战"));
                Pump(() => false, 5);
                Assert.Equal(1, EngineLoop.Find(Client.Modules + "Dialog").transform.Cast<Transform>().Count(t => t.name == "PromptDialog"));
                Click(Prompt + "okButton");
                Assert.True(Pump(() => !Shown(Prompt + "okButton")));
            }
            // Pressed twice before the answer comes: still one refusal.
            Click(Friends + "GuanZhanButton");
            Do("click " + Friends + "GuanZhanButton");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == "该玩家不宜观战"));
            Pump(() => false, 5);
            Assert.Equal(1, EngineLoop.Find(Client.Modules + "Dialog").transform.Cast<Transform>().Count(t => t.name == "PromptDialog"));
            Click(Prompt + "okButton");
            Assert.True(Pump(() => !Shown(Prompt + "okButton")));
            Assert.Equal(1, Constant.GAME_MODLE);
        }
    }
}
