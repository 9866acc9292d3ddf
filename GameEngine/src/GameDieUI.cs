/*
 * Builds the death summary panel from DieRecord: it totals damage taken, shows the killer and up
 * to two assisting players in three hero slots, lays them out by assist count, then clears
 * DieRecord and starts collapsed with only the show button visible. The show and close buttons
 * toggle between the detail panel and that button.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

public partial class GameDieUI : UIModule
{
	public struct TempHurtData
	{
		public string name;
		public int hurt;
		public int type;//0 伤害 1 回血
		public bool skill;
	}
	
	public UIHeroData hero1;
	public UIHeroData hero2;
	public UIHeroData hero3;
	public GameObject Root;
	public UIButton button;
	public UIButton Close;
	
	public float maxTime = 6;
	void Start ()
	{
		DieRecord.Update (Time.time);
		hero1.gameObject.SetActive (false);
		hero2.gameObject.SetActive (false);
		hero3.gameObject.SetActive (false);
		
		int allHurt = GetAllHurt ();
		
		
		// The killer panel is filled and shown only when the killer is a player in this room.
		if (RoomModel.Instance.getRoomInfo().playInfoInGame.ContainsKey (DieRecord.dieData.killer)) {
			InitData (hero1, DieRecord.dieData.killer, true, allHurt);
			hero1.gameObject.SetActive (true);
		}
		if (DieRecord.dieData.assists.Count > 0) {
			InitData (hero2, DieRecord.dieData.assists [0], true, allHurt);		
			
			hero2.gameObject.SetActive (true);
		}
		
		if (DieRecord.dieData.assists.Count > 1) {
			InitData (hero3, DieRecord.dieData.assists [1], true, allHurt);	
			hero3.gameObject.SetActive (true);
		}
		
		// Layout by assist count: none centres the killer at x 0; one puts the killer at -300 and
		// the assist at 300; two puts the first assist at -433 and the killer at 433, while hero3
		// keeps its scene position.
		if (DieRecord.dieData.assists.Count == 0) {
			hero1.transform.localPosition = new Vector3 (0, 215.3076f, 0);
		} else if (DieRecord.dieData.assists.Count == 1) {
			hero1.transform.localPosition = new Vector3 (- 300, 215.3076f, 0);
			hero2.transform.localPosition = new Vector3 (300, 215.3076f, 0);
		} else if (DieRecord.dieData.assists.Count == 2) {
			hero2.transform.localPosition = new Vector3 (- 433, 215.3076f, 0);
			hero1.transform.localPosition = new Vector3 (433, 215.3076f, 0);
		}
		// Cleared only after the slots above have read dieData and the attack and buffer lists
		// have been summed.
		DieRecord.Clear ();
		Root.SetActive (false);
	}
	
	void OnEnable ()
	{
		EventDelegate.Add (button.onClick, onShow);		
		EventDelegate.Add (Close.onClick, onClose);		
	}
	void OnDisable ()
	{
		EventDelegate.Remove (button.onClick, onShow);		
		EventDelegate.Remove (Close.onClick, onClose);
	}
	
	void onShow ()
	{
		Root.SetActive (true);	
		button.gameObject.SetActive (false);
	}
	void onClose ()
	{
		Root.SetActive (false);	
		button.gameObject.SetActive (true);
	}
	
	
	/// <summary>
	/// Sums the Lb value of every effect, from both direct attacks and buffers, whose target is the
	/// local player; entries with a null Result are skipped.
	/// </summary>
	private int GetAllHurt ()
	{
		int allhurt = 0;
		foreach (DieRecord.BeHurtAttack attack in DieRecord.attackList) {
			if (attack.hurt.Result != null) {
				foreach (var effect in attack.hurt.Result) {
					if (Utility.IsPlayerSelf (effect.TName)) {
						allhurt += effect.Lb;
					}
				}
			}
			
		}
		foreach (DieRecord.BeHurtBuffer buffer in DieRecord.buffList) {
			if (buffer.hurt.Result != null) {
				foreach (var effect in buffer.hurt.Result) {
					if (Utility.IsPlayerSelf (effect.TName)) {
						allhurt += effect.Lb;
					}
				}
			}
		}
		return allhurt;
	}
}
