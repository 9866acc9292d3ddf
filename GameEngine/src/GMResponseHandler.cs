using UnityEngine;

/// <summary>
/// Empty handler for debug screen responses.
/// </summary>
public class GMResponseHandler : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
