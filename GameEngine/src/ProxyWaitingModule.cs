/*
 * Shows the waiting prefab on the "Module" layer, with only one instance at a time. Open returns
 * the window's GameObject and names the window after the message, or returns null while one is
 * already open. Close releases it and clears idHandle.
 */
using UnityEngine;

/// <summary>
/// 等待弹框
/// </summary>
public class ProxyWaitingModule
{
	const string NAME = "Prefabs/UI/Dialog/WaitingDialog";

	static int idHandle = 0;

	/// <summary>
	/// 打开等待界面
	/// </summary>
	/// <returns>The open.</returns>
	/// <param name="message">Message.</param>
	static public GameObject Open(string message)
	{
		//防止重复创建
		if (idHandle != 0) 
		{
			return null;
		}

        idHandle = ModuleManager.Instance.Open(NAME, "Module");

        UICustomWindow window = ModuleManager.Instance.Get(idHandle);

        // The message is stored as the window's name, not as shown text.
        if(window.cachedGameObject != null)
        {
            window.name = message;
        }

        return window.cachedGameObject;
    }

	/// <summary>
	/// 关闭等待界面
	/// </summary>
	static public void Close()
	{
		if (idHandle != 0) 
		{
		    ModuleManager.Instance.Close(idHandle);
		}
		// The handle is cleared even when nothing was open, so Close can be called any number of
		// times.
		idHandle = 0;
	}
}
