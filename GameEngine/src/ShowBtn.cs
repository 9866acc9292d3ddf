using UnityEngine;
using com.galralor;

/// <summary>
/// Button behaviour whose start-up and click handlers are empty; the hero fields are never assigned
/// here.
/// </summary>
public class ShowBtn : MonoBehaviour {
	private int index ;
	GameObject heroBodyObj;
	HeroComponent heroComponent;
	// Use this for initialization
	void Start () {
		init();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void init () {
	}

	public void onClick () {
	}
}
