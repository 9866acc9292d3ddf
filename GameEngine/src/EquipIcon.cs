/*
 * A MonoBehaviour declaring Unity's Start and Update hooks with empty bodies.
 */
using UnityEngine;

public class EquipIcon : MonoBehaviour {

    void Start () {
	
	}
	
	void Update () {
	
	}
}
