using UnityEngine;

/// <summary>
/// Empty behaviour with no start-up or per-frame work.
/// </summary>
public class SummonButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
