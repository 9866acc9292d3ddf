using System.IO;
using UnityEngine;
using Xunit;

// The start path (AppManager's procedures up to FirstView and SelectIP) and ModuleManager's rules.
[Collection("engine")]
public class StartTests
{
    static void NewEngine()
    {
        EngineLoop.Reset();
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
        EngineLoop.Step();
        Assert.Equal("127.0.0.1", Constant.g_httpLoginServerName);
        Assert.Equal(5001, Constant.g_httpLoginServerPort);
        Assert.Null(EngineLoop.Find("UIRoot/Modules/Module/SelectIP"));

        Object.Destroy(app.gameObject);
        EngineLoop.Step();
        foreach (GameComponent c in components) Assert.True(c.isExited);
    }

    [Fact]
    public void ModuleManagerIdsLayersAndClose()
    {
        NewEngine();
        AppManager app = new GameObject("AppManager").AddComponent<AppManager>();
        app.procedures = new GameProcedure[0];
        app.views = new GameObject("Views");
        app.modules = new GameObject("Modules");
        EngineLoop.Step();

        ModuleManager mm = ModuleManager.Instance;
        int a = mm.Open("UI/Dialog/PromptDialog", "Dialog");
        int b = mm.Open("UI/Dialog/PromptDialog", "Dialog", 0);
        int c = mm.Open("Prefabs/UI/Dialog/WaitingDialog", "Module");
        Assert.True(a != 0 && b != 0 && a != b && b != c);
        Assert.IsType<PromptDialog>(mm.Get(a));
        Assert.Equal(app.modules.transform.Find("Dialog"), mm.Get(a).transform.parent);
        Assert.Equal(app.modules.transform.Find("Module"), mm.Get(c).transform.parent);
        Assert.Equal(0, mm.Open("No/Such/View", "Module"));
        Assert.Equal(0, mm.Open("UI/Dialog/PromptDialog", "NoSuchLayer"));

        GameObject go = mm.Get(a).gameObject;
        mm.Close(a);
        mm.Close(a);
        mm.Close(0);
        EngineLoop.Step();
        Assert.Null(mm.Get(a));
        Assert.True(go == null);
        Assert.NotNull(mm.Get(b));
    }
}
