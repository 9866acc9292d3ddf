/*
 * Attaches the game components to one parent object, keeping a static field for most of them and a
 * shared list of all fourteen in the order they were added. Init attaches every component before
 * starting any, so a component's Startup can already reach the others through these fields. UnInit
 * walks the same list backwards, then empties it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Static hub of the game components. Init takes each from the parent object, adding it when the
/// scene has not put it there, then starts them in that order; UnInit shuts them down in reverse.
/// </summary>
public static class Game
{
    public static AssetsManager assetsComponent;
    public static AutoTextureManager autoTextureComponent;
    public static AudioComponent audioComponent;
    public static CoolDownComponent cooldownComponent;
    public static GatewayComponent gatewayComponent;
    public static LanguageComponent languageComponent;
    public static LobbyManager lobbyMsgComponent;
    public static UIDispatcherController dispatcherComponent;
    public static ViewManager viewComponent;
    public static NetManager netComponent;
    public static RollingSubtitlesComponent rollingSubtitlesComponent;
    public static SimpleWWWComponent simpleWWWComponent;

    /// <summary>
    /// Shared by Add, Init and UnInit; its order is the Add order, and both Startup and Shutdown
    /// follow it.
    /// </summary>
    private static List<GameComponent> components = new List<GameComponent>();

    public static void Init(GameObject parent)
    {
        assetsComponent = Add<AssetsManager>(parent);
        autoTextureComponent = Add<AutoTextureManager>(parent);
        audioComponent = Add<AudioComponent>(parent);
        cooldownComponent = Add<CoolDownComponent>(parent);
        gatewayComponent = Add<GatewayComponent>(parent);
        languageComponent = Add<LanguageComponent>(parent);
        lobbyMsgComponent = Add<LobbyManager>(parent);
        dispatcherComponent = Add<UIDispatcherController>(parent);
        // These two get no field, so only the list reaches them for Startup and Shutdown.
        Add<ThreadMsgDispatcher>(parent);
        Add<AudioScreeningManager>(parent);
        viewComponent = Add<ViewManager>(parent);
        netComponent = Add<NetManager>(parent);
        rollingSubtitlesComponent = Add<RollingSubtitlesComponent>(parent);
        simpleWWWComponent = Add<SimpleWWWComponent>(parent);

        for (int i = 0; i < components.Count; i++)
        {
            components[i].Startup();
        }
    }

    public static void UnInit()
    {
        // Backwards, so simpleWWWComponent shuts down first and assetsComponent last, the reverse
        // of startup.
        for (int i = components.Count - 1; i >= 0; i--)
        {
            components[i].Shutdown();
        }
        // Emptied so a later Init builds a fresh list instead of appending to the old entries.
        components.Clear();
    }

    private static T Add<T>(GameObject parent) where T : GameComponent
    {
        // A component the scene already placed is reused, not duplicated.
        T component = parent.GetComponent<T>();
        if (component == null)
        {
            component = parent.AddComponent<T>();
        }
        components.Add(component);
        return component;
    }
}
