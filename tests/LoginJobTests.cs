/*
 * Drives the program through Client from the start screen to the lobby, against a GameServer on
 * loopback. Each test builds a Client whose user.bin holds one account and whose server knows a
 * list of accounts. It then launches, clicks or types through EngineLoop, and pumps frames until a
 * view path or label text shows the expected state. Dispose resets the engine and stops the
 * server, and the shared "engine" collection keeps these tests from running alongside one another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Protobuf;
using Quatator.Heroes.Network;
using UnityEngine;
using Xunit;

// The jobs from the start screen to the lobby, driven like a user (click/type) against the stand-in server on loopback.
[Collection("engine")]
public class LoginJobTests
{
    const string V = Client.V, Prompt = Client.Prompt;
    static bool Pump(Func<bool> done, int frames = 3000) { return Client.Pump(done, frames); }
    static string Text(string path) { return Client.Text(path); }
    static void Do(string command) { Client.Do(command); }

    /// <summary>
    /// "new" has no nickname, so logging in with it leads to nickname registration; "known" carries
    /// the nickname Kay that the lobby shows.
    /// </summary>
    static Account[] Accounts() { return new[] { new Account { id = "new", password = "pw" }, new Account { id = "known", password = "pw", nickname = "Kay", icon = "0" } }; }

    [Fact]
    public void FirstStartDownloadsDataSecondStartSkipsIt()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            // The upgrading panel can appear and vanish between checks, so `|=` records whether it
            // was ever seen during the pump.
            bool upgrading = false;
            c.Launch();
            // With `&&`, the pump ends only once the panel has been seen at some point and the
            // status label reads "known".
            Assert.True(Pump(() => (upgrading |= EngineLoop.Find(V + "FirstView/upgradingPanel") != null) && Text(V + "FirstView/totalStatusLabel") == "known"));
            string hero = Path.Combine(c.dir, "config", "Hero01.config");
            DateTime written = File.GetLastWriteTimeUtc(hero);
            Assert.NotNull(Game.assetsComponent.getHeroInfoConfigForID("Hero01"));

            // Only the engine is reset; the data folder and server are kept, so the second launch
            // finds the data already downloaded.
            EngineLoop.Reset();
            upgrading = false;
            c.Launch();
            Assert.True(Pump(() => (upgrading |= EngineLoop.Find(V + "FirstView/upgradingPanel") != null) | Text(V + "FirstView/totalStatusLabel") == "known"));
            Assert.False(upgrading);
            Assert.Equal(written, File.GetLastWriteTimeUtc(hero));
        }
    }

    [Fact]
    public void WrongPasswordGoesBackToActivationWhichIsRefused()
    {
        // user.bin holds "bad" while the server expects "pw".
        using (Client c = new Client("known", "bad", Accounts()))
        {
            c.Launch();
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110018")));
            // Extra frames let any further prompts open before the loop below closes them.
            Pump(() => false, 50);
            // Clicks OK and steps one frame, repeating until no prompt remains.
            while (EngineLoop.Find(Prompt + "okButton") != null) { Do("click " + Prompt + "okButton"); EngineLoop.Step(); }
            Do("type " + V + "FirstView/activatePanel/activateInput CODE1");
            Do("click " + V + "FirstView/activatePanel/activateButton");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110004")));
        }
    }

    [Fact]
    public void KnownAccountChoosesServerAndReachesLobby()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToGateway("known");
            Assert.True(Pump(() => Text(V + "LobbyView/playerNameLbl") == "Kay"));
        }
    }

    // An invitation tapped on the first screen, without a gateway: play goes on to the server list, and the login joins its room.
    [Fact]
    public void InvitationTappedBeforeLoginJoinsItsRoomAfterTheServerList()
    {
        Account[] accounts = { new Account { id = "test", password = "pw", nickname = "Tess", icon = "0" }, new Account { id = "bob", password = "pw", nickname = "Bob", icon = "0" } };
        using (Client c = new Client("test", "pw", accounts))
        using (ProtoClient bob = new ProtoClient(c.server, "bob"))
        {
            // Bob creates a team prepare room over the protocol; the 113 reply names it.
            bob.Send(194, new PBCreatePrepareRoomRequest { Cmd = 194, MapId = "Map01", GameSize = 6, Type = 2 });
            string room = bob.Wait<PBJoinGameResponse>(113).GameName;
            c.Launch();
            Assert.True(Pump(() => Text(V + "FirstView/totalStatusLabel") == "test"));
            // The notification message carries the room id as JSON, sent before any login.
            Do("message AppManager OnBaiduCloudNotificationClicked {\"matchRoomId\":\"" + room + "\"}");
            // The click is retried on every pumped frame through Execute, which asserts nothing on
            // errors, until the server list opens.
            Assert.True(Pump(() => { EngineLoop.Execute("click " + V + "FirstView/playButtonTrans/playButton"); return EngineLoop.Find(V + "ServerSelectionView") != null; }));
            Do("click " + V + "ServerSelectionView/startButton");
            Assert.NotNull(bob.Wait<PBEnterGameResponse>(114, e => e.Data.Name == "test"));
            // Locking the server keeps its socket threads from changing rooms while they are read.
            lock (c.server) Assert.Contains(c.server.rooms[room].players, p => p.id == "test");
            Assert.True(Pump(() => EngineLoop.Find(V + "TeamPrepareRoomView") != null && Constant.Phase_Current == "INROOM"));
        }
    }

    [Fact]
    public void NewAccountRegistersNicknameThenLobby()
    {
        using (Client c = new Client("new", "pw", Accounts()))
        {
            c.ToGateway("new");
            Assert.True(Pump(() => EngineLoop.Find(V + "NicknameRegisterView/confirmButton") != null));
            Do("type " + V + "NicknameRegisterView/nameInput Nia");
            Do("click " + V + "NicknameRegisterView/confirmButton");
            Assert.True(Pump(() => EngineLoop.Find(Prompt + "okButton") != null));
            Do("click " + Prompt + "okButton");
            Assert.True(Pump(() => Text(V + "LobbyView/playerNameLbl") == "Nia"));
            // accounts[0] is "new", so the nickname was stored by the server.
            Assert.Equal("Nia", c.server.accounts[0].nickname);
        }
    }

    [Fact]
    public void LostServerAsksToReconnectAndLogsInAgain()
    {
        using (Client c = new Client("known", "pw", Accounts()))
        {
            c.ToGateway("known");
            Assert.True(Pump(() => EngineLoop.Find(V + "LobbyView") != null));
            GameObject lobby = EngineLoop.Find(V + "LobbyView");
            c.server.Stop();
            const string dialog = "UIRoot/Modules/Dialog/ConfirmDialog/leftButton";
            Assert.True(Pump(() => EngineLoop.Find(dialog) != null));
            GameServer old = c.server;
            // Same ports, view folder and account list, so the client reconnects to the addresses
            // it already uses.
            c.server = new GameServer { httpPort = old.httpPort, assetPort = old.assetPort, gatewayPort = old.gatewayPort, viewDir = old.viewDir, accounts = old.accounts };
            c.server.Start();
            Do("click " + dialog);
            const string spinner = "UIRoot/Modules/Dialog/CirclineProgressDialog";
            // The spinner is checked in the same frame as the click, before any pumping.
            Assert.NotNull(EngineLoop.Find(spinner));
            Assert.True(Pump(() => EngineLoop.Find(spinner) == null));
            Assert.Equal(lobby, Game.viewComponent.runningView.gameObject);
            Assert.Null(EngineLoop.Find(dialog));
            Assert.Null(EngineLoop.Find(Prompt + "okButton"));
        }
    }
}
