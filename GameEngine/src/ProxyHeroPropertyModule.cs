/*
 * Opens and closes the hero property window through ModuleManager, with windowId 0 meaning no
 * window is open. Open does nothing while a window is open, and Close resets the id to 0.
 */
using UnityEngine;

public class ProxyHeroPropertyModule
{
    private static int windowId = 0;
    private static readonly string NAME = "Prefabs/UI/New/Game/HeroProperty/NewHeroPropertyView";



    public static void Open()
    {		
		if (windowId != 0) 
		{
			return ;
		}
		windowId = ModuleManager.Instance.Open(NAME,"Module",0);
		UICustomWindow module = ModuleManager.Instance.Get(windowId);
		if (module.cachedGameObject != null)
		{
			module.name = "HeroPropertyModule";
		}
    }

    public static void Close()
    {
		if (windowId != 0) 
		{
			ModuleManager.Instance.Close(windowId);
			windowId = 0;
		} 
    }
}
