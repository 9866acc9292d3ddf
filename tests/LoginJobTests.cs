using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Quatator.Heroes.Network;
using UnityEngine;
using Xunit;

// The jobs from the start screen to the lobby, driven like a user (click/type) against the stand-in server on loopback.
[Collection("engine")]
public class LoginJobTests
{
    const string V = "UIRoot/Views/", SelectIPOk = "UIRoot/Modules/Module/SelectIP/okButton", Prompt = "UIRoot/Modules/Dialog/PromptDialog/";
    GameServer server;
    string dir;

    static bool Pump(Func<bool> done, int frames = 3000)
    {
        return Loopback.Pump(done, frames, 2);
    }

    static string Text(string path)
    {
        GameObject go = EngineLoop.Find(path);
        return go == null ? null : go.GetComponent<UILabel>().text;
    }

    static void Do(string command)
    {
        Assert.DoesNotContain("error", EngineLoop.Execute(command));
    }

    void NewServer()
    {
        server = new GameServer { httpPort = Loopback.FreePort(), assetPort = Loopback.FreePort(), gatewayPort = Loopback.FreePort(),
            accounts = new List<Account> { new Account { id = "new", password = "pw" }, new Account { id = "known", password = "pw", nickname = "Kay", icon = "0" } } };
        server.Start();
    }

    // A fresh process's state: empty data folder (with user.bin when user is given), no login record kept in LoginModel.
    void Fresh(string user, string password)
    {
        EngineLoop.Reset();
        foreach (FieldInfo f in typeof(LoginModel).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)) f.SetValue(LoginModel.Instance, null);
        dir = Directory.CreateTempSubdirectory().FullName;
        Application.SetPersistentDataPath(dir);
        if (user != null)
            File.WriteAllText(Path.Combine(dir, "user.bin"), "[{\"id\":\"" + user + "\",\"password\":\"" + password + "\",\"type\":0,\"serverIdList\":[],\"ServerSign\":\"127.0.0.1\"}]");
        NewServer();
    }

    void Launch()
    {
        SetIP.loginServer = "127.0.0.1:" + server.httpPort;
        SetIP.assetServer = "127.0.0.1:" + server.assetPort;
        Program.CreateScene();
        Assert.True(Pump(() => EngineLoop.Find(SelectIPOk) != null));
        Do("click " + SelectIPOk);
    }

    // From the start through the data stages and pre-login up to the play button, then the server list and the gateway login.
    void StartToGateway(string user)
    {
        Launch();
        Assert.True(Pump(() => Text(V + "FirstView/totalStatusLabel") == user));
        Assert.True(Pump(() => { EngineLoop.Execute("click " + V + "FirstView/playButtonTrans/playButton"); return EngineLoop.Find(V + "ServerSelectionView") != null; }));
        Assert.True(Pump(() => Constant.Phase_Current == "SERVER_SELECTION"));
        Assert.Equal("127.0.0.1:" + server.gatewayPort, Text(V + "ServerSelectionView/flowControl/ServerFlowItem(Clone)/nameLabel"));
        Do("click " + V + "ServerSelectionView/startButton");
    }

    void End()
    {
        EngineLoop.Reset();
        server.Stop();
    }

    [Fact]
    public void J01FirstStartDownloadsDataSecondStartSkipsIt()
    {
        Fresh("known", "pw");
        try
        {
            bool upgrading = false;
            Launch();
            Assert.True(Pump(() => (upgrading |= EngineLoop.Find(V + "FirstView/upgradingPanel") != null) && Text(V + "FirstView/totalStatusLabel") == "known"));
            string hero = Path.Combine(dir, "config", "Hero01.config");
            DateTime written = File.GetLastWriteTimeUtc(hero);
            Assert.NotNull(Game.assetsComponent.getHeroInfoConfigForID("Hero01"));

            EngineLoop.Reset();
            upgrading = false;
            Launch();
            Assert.True(Pump(() => (upgrading |= EngineLoop.Find(V + "FirstView/upgradingPanel") != null) | Text(V + "FirstView/totalStatusLabel") == "known"));
            Assert.False(upgrading);
            Assert.Equal(written, File.GetLastWriteTimeUtc(hero));
        }
        finally { End(); }
    }

    [Fact]
    public void J02WrongPasswordGoesBackToActivationWhichIsRefused()
    {
        Fresh("known", "bad");
        try
        {
            Launch();
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110018")));
            Pump(() => false, 50);
            while (EngineLoop.Find(Prompt + "okButton") != null) { Do("click " + Prompt + "okButton"); EngineLoop.Step(); }
            Do("type " + V + "FirstView/activatePanel/activateInput CODE1");
            Do("click " + V + "FirstView/activatePanel/activateButton");
            Assert.True(Pump(() => Text(Prompt + "promptContentLabel") == Utility.LocalString("110004")));
        }
        finally { End(); }
    }

    [Fact]
    public void J03KnownAccountChoosesServerAndReachesLobby()
    {
        Fresh("known", "pw");
        try
        {
            StartToGateway("known");
            Assert.True(Pump(() => Text(V + "LobbyView/playerNameLbl") == "Kay"));
        }
        finally { End(); }
    }

    [Fact]
    public void J04NewAccountRegistersNicknameThenLobby()
    {
        Fresh("new", "pw");
        try
        {
            StartToGateway("new");
            Assert.True(Pump(() => EngineLoop.Find(V + "NicknameRegisterView/confirmButton") != null));
            Do("type " + V + "NicknameRegisterView/nameInput Nia");
            Do("click " + V + "NicknameRegisterView/confirmButton");
            Assert.True(Pump(() => EngineLoop.Find(Prompt + "okButton") != null));
            Do("click " + Prompt + "okButton");
            Assert.True(Pump(() => Text(V + "LobbyView/playerNameLbl") == "Nia"));
            Assert.Equal("Nia", server.accounts[0].nickname);
        }
        finally { End(); }
    }

    [Fact]
    public void J43LostServerAsksToReconnectAndLogsInAgain()
    {
        Fresh("known", "pw");
        try
        {
            StartToGateway("known");
            Assert.True(Pump(() => EngineLoop.Find(V + "LobbyView") != null));
            GameObject lobby = EngineLoop.Find(V + "LobbyView");
            server.Stop();
            const string dialog = "UIRoot/Modules/Dialog/ConfirmDialog/leftButton";
            Assert.True(Pump(() => EngineLoop.Find(dialog) != null));
            List<Account> accounts = server.accounts;
            server = new GameServer { httpPort = server.httpPort, assetPort = server.assetPort, gatewayPort = server.gatewayPort, accounts = accounts };
            server.Start();
            Do("click " + dialog);
            const string spinner = "UIRoot/Modules/Dialog/CirclineProgressDialog";
            Assert.NotNull(EngineLoop.Find(spinner));
            Assert.True(Pump(() => EngineLoop.Find(spinner) == null));
            Assert.Equal(lobby, Game.viewComponent.runningView.gameObject);
            Assert.Null(EngineLoop.Find(dialog));
            Assert.Null(EngineLoop.Find(Prompt + "okButton"));
        }
        finally { End(); }
    }
}
