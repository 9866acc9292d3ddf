using System;
using Quatator.Heroes.Network;
using UnityEngine;

/// <summary>
/// Does the bootstrap scene's part: the UI root with its camera and layers (and the HUD root, which holds
/// the battle's bars from its loading on), the AppManager object with its procedures and the audio
/// component with its sources on the component parent, and the Exit object (Escape asks to quit), then
/// runs the engine loop on the console; and the levels' parts as they load.
/// Usage: Start [--server host:loginPort] [--assets host:assetPort] (prefilled into SelectIP).
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--server") SetIP.loginServer = args[i + 1];
            else if (args[i] == "--assets") SetIP.assetServer = args[i + 1];
        }
        CreateScene();
        EngineLoop.Run(Console.In, Console.Out);
    }

    public static AppManager CreateScene()
    {
        GameObject root = new GameObject("UIRoot");
        UnityEngine.Object.DontDestroyOnLoad(root);
        GameObject camera = Child(root, "Camera");
        GameObject app = new GameObject("AppManager");
        AppManager manager = app.AddComponent<AppManager>();
        new GameObject("Exit").AddComponent<Exit>();
        ComponentInitProcedure componentInit = app.AddComponent<ComponentInitProcedure>();
        componentInit.componentParent = Child(app, "Components");
        AudioComponent audio = componentInit.componentParent.AddComponent<AudioComponent>();
        audio.menuAudioSource = componentInit.componentParent.AddComponent<AudioSource>();
        audio.battleAudioSource = componentInit.componentParent.AddComponent<AudioSource>();
        audio.soundAudioSource = componentInit.componentParent.AddComponent<AudioSource>();
        audio.heroAudioSource = componentInit.componentParent.AddComponent<AudioSource>();
        audio.languageSource = componentInit.componentParent.AddComponent<AudioSource>();
        audio.selectSoundSource = componentInit.componentParent.AddComponent<AudioSource>();
        manager.procedures = new GameProcedure[] { componentInit, app.AddComponent<GameStartProcedure>() };
        manager.uiRoot = root.AddComponent<UIRoot>();
        manager.uiCamera = camera.AddComponent<Camera>();
        manager.uiNGUICamera = camera.AddComponent<UICamera>();
        manager.views = Child(root, "Views");
        manager.modules = Child(root, "Modules");
        manager.worldLayer = Child(root, "WorldLayer");
        manager.fadeLayer = Child(root, "FadeLayer");
        Child(root, "HUDRoot").AddComponent<HUDRoot>();
        Application.levelLoaded -= LevelLoaded;
        Application.levelLoaded += LevelLoaded;
        return manager;
    }

    /// <summary>
    /// Does a level's part: "Room" (the battle) holds the rig that follows the hero with the main camera
    /// above and behind it, and the floating-text manager.
    /// </summary>
    static void LevelLoaded(string level)
    {
        if (level != "Room") return;
        LocalCameraManager follow = new GameObject("CameraFollow").AddComponent<LocalCameraManager>();
        follow.PivotTransform = Child(follow.gameObject, "Pivot").transform;
        GameObject camera = Child(follow.PivotTransform.gameObject, "Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.transform.localPosition = new Vector3(0, 14, -8);
        camera.transform.LookAt(follow.PivotTransform.position);
        follow.CameraTransform = camera.transform;
        new GameObject("HudManager").AddComponent<HudManagerComponent>();
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = NGUITools.AddChild(parent);
        go.name = name;
        return go;
    }
}
