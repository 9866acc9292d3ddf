/*
 * On Start, runs a coroutine that hides this object when the player's icon is null or empty, then
 * waits for the end of the frame.
 */
using UnityEngine;
using System.Collections;

public class InitPlayerHead : MonoBehaviour {

	public static string itemPic = "Head/image";

	// Use this for initialization
	void Start () {
		StartCoroutine(InitTexture());
	}
	IEnumerator InitTexture()
	{
		var info = PlayerModel.Instance.playerData;

		if(string.IsNullOrEmpty(info.Icon))
		{
			this.gameObject.SetActive(false);
		}
		yield return new WaitForEndOfFrame();

	}
}
