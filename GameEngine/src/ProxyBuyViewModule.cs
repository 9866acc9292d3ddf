/*
 * Opens the buy view for a shop entry and hands it the shop ID through UIBuyView.InitData.
 */
using Protobuf;
using System.Reflection;
using com.galralor;

public class ProxyBuyViewModule  {
	private const string NAME = "Prefabs/UI/New/ShopView/BuyView";
	
	private static int idHandle = 0;
    public static void Open(int shopID )
    {
        // Without a ModuleManager nothing opens, and idHandle keeps its old value.
        if (ModuleManager.Instance == null)
        {
            GenexLogger.Log("ModuleManager.Instance is Null");
            return;
        }
		// There is no guard against an open window: each call stores the newest handle, so Close
		// only closes the last one.
		idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get(idHandle);
		if (window.cachedGameObject != null)
		{
			window.name = "BuyView";
		}
        UIBuyView obj = window.GetComponent<UIBuyView>();
        obj.InitData(shopID);
	}

    public static void Close()
    {
		ModuleManager.Instance.Close(idHandle);
		idHandle = 0;
	}
}
