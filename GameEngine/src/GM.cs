using UnityEngine;

/// <summary>
/// Empty debug screen component.
/// </summary>
public class GM : MonoBehaviour {

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update () {

    }
}
