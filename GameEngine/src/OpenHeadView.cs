using UnityEngine;

/// <summary>
/// Clicking this object opens the head view module.
/// </summary>
public class OpenHeadView : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}
    void OnClick()
    {
        ProxyOpenHeadView.Open();
    }
}
