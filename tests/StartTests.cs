/*
 * Each test builds the scene on a reset engine with a new temporary persistent data path. It runs
 * the engine for a second, then checks the started components, the first view and the SelectIP
 * module's address entry. Destroying the app then marks every component exited.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The start path (AppManager's procedures up to FirstView and SelectIP).
[Collection("engine")]
public class StartTests
{
    static void NewEngine()
    {
        EngineLoop.Reset();
        // A random directory name gives each run its own persistent data path.
        string dir = Path.Combine(Path.GetTempPath(), "start-tests-" + Path.GetRandomFileName());
        Application.SetPersistentDataPath(dir);
    }

    [Fact]
    public void StartRunsComponentsAndOpensFirstView()
    {
        NewEngine();
        AppManager app = Program.CreateScene();
        EngineLoop.Wait(1f);

        GameComponent[] components = app.GetComponent<ComponentInitProcedure>().componentParent.GetComponents<GameComponent>();
        Assert.Equal(14, components.Length);
        Assert.NotNull(Game.viewComponent);
        Assert.Equal("FirstView", Game.viewComponent.runningView.name);
        Assert.NotNull(EngineLoop.Find("UIRoot/Views/FirstView/playButtonTrans/playButton"));
        Assert.Contains("SelectIP [SetIP", EngineLoop.Execute("tree"));

        EngineLoop.Execute("type UIRoot/Modules/Module/SelectIP/loginServerInput 127.0.0.1:5001");
        EngineLoop.Execute("click UIRoot/Modules/Module/SelectIP/okButton");
        // One step after the click is enough for the host and port to be split into Constant's
        // fields and for SelectIP to close.
        EngineLoop.Step();
        Assert.Equal("127.0.0.1", Constant.g_httpLoginServerName);
        Assert.Equal(5001, Constant.g_httpLoginServerPort);
        Assert.Null(EngineLoop.Find("UIRoot/Modules/Module/SelectIP"));

        Object.Destroy(app.gameObject);
        EngineLoop.Step();
        // The components were collected before destruction, so each one can still be checked for
        // its exited flag.
        foreach (GameComponent c in components) Assert.True(c.isExited);
    }
}
