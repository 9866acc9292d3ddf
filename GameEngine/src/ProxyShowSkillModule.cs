/*
 * Opens a ShowSkill window via ModuleManager and keeps its handle in idHandle, so Close can shut
 * it and reset the handle to 0.
 */
using UnityEngine;
using com.galralor;

public class ProxyShowSkillModule : MonoBehaviour
{
    private const string NAME = "Prefabs/UI/ShowSkill/ShowSkill";

	private static int idHandle = 0;
    /// <summary>
    /// Returns without opening when ModuleManager has no instance.
    /// </summary>
    public static void Open()
    {
        if (ModuleManager.Instance == null)
        {
            GenexLogger.Log("ModuleManager.Instance is Null");
            return;
        }

		idHandle = ModuleManager.Instance.Open (NAME, "Module", 0);
		UICustomWindow window = ModuleManager.Instance.Get (idHandle);
		if (window.cachedGameObject != null) {
			window.name = "ShowSkillModule";
        }
    }

    public static void Close()
    {
		// Close does nothing when idHandle is 0, as before any Open or after a Close.
		if (idHandle != 0) {
			ModuleManager.Instance.Close (idHandle);
			idHandle = 0;
		}
    }
}
