/*
 * Persists across scene loads via DontDestroyOnLoad and, on Escape, opens a localized quit
 * confirmation; Yes quits the application and No closes the dialog.
 */
using UnityEngine;

public class Exit : MonoBehaviour 
{
	/// <summary>
	/// Id of the open confirmation dialog, or -1 when none is open; the -1 check in Update stops
	/// repeated Escape presses from opening more dialogs.
	/// </summary>
	private int windowsId = -1;

	private void Start ()
	{
		DontDestroyOnLoad(this);
	}

	private void Update () 
	{
		if (windowsId == -1)
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				windowsId = ProxyConfirmDialog.Open(Utility.LocalString("110219"), No, Yes, "No", "Yes");
			}
		}
	}

	private void Yes()
	{
		Application.Quit();
	}

	private void No()
	{
		ProxyConfirmDialog.Close(windowsId);
		windowsId = -1;
	}
}
