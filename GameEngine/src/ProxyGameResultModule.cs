/*
 * Opens the result panel through ModuleManager and hands isWin and the callback to its controller
 * right after Open, before Unity runs that controller's Start.
 */
using UnityEngine;

public class ProxyGameResultModule{
	private const string NAME = "UI/FightPanelObj/GameResultPanel";

	/// <summary>
	/// Keeps only the latest handle, and Close shuts that panel.
	/// </summary>
	static int idHandle = 0;
	public static GameObject Open(bool isWin, System.Action onFinishGame)
	{
		idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
		UICustomWindow widget = ModuleManager.Instance.Get(idHandle);

		if(widget.cachedGameObject != null)
		{
			GameResultController controller = widget.GetComponent<GameResultController>();
			widget.name = "GameResultPanel";
			controller.isWin = isWin;
			controller.onFinishGame = onFinishGame;
		}
		
		return widget.cachedGameObject;
	}

	public static void Close()
	{
		ModuleManager.Instance.Close(idHandle);
	}
}
