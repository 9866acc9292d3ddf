/*
 * Exposes loginUIObj and lodyUIObj as inspector-assignable fields, with public onLoginBtnClick and
 * onLodyUIObj methods whose bodies are empty.
 */
using UnityEngine;
using Protobuf;


public class GMUIManager : MonoBehaviour {


	public GameObject loginUIObj = null;
	public GameObject lodyUIObj = null;

	void Start () {

	}

	void Update () {
	}
		
	public void onLoginBtnClick () {
	}


	public void onLodyUIObj () {
	}

}
