/*
 * Spinner for a lost connection: Awake moves it under the object named "connectSprite", and while
 * the sprite is enabled its fill drains one unit per second, restarting at 1 on reaching 0.
 */
using UnityEngine;

public class NetLostUICommponent : MonoBehaviour {
	private Transform  myTransfrom;

	public UISprite connectSprite;

	void Awake () {
		myTransfrom = transform;
		init ();
	}

	void Update () {
		if (connectSprite.enabled) {
			connectSprite.fillAmount-=Time.deltaTime;

			if( connectSprite.fillAmount == 0){
				connectSprite.fillAmount = 1;
			}
		}else {	
			connectSprite.fillAmount = 1;
		
		}
	}

	public void init()
	{
		GameObject parentGameObj = GameObject.Find ("connectSprite");
		myTransfrom.parent = parentGameObj.transform;
		myTransfrom.localScale = Vector3.one;
		myTransfrom.localPosition = Vector3.zero;
	}
}
