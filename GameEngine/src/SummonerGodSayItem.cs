using UnityEngine;

/// <summary>
/// Holds the label references for one talent level row built by SummonerGodSkills.
/// </summary>
public class SummonerGodSayItem : MonoBehaviour {
	public UILabel uiName;
	public UILabel uiMoney;
	public UILabel uiGold;
	public UILabel uiSay;
	public UILabel sayText;
	public UISprite uiTop;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
