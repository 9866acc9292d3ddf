/*
 * Queues in-match push messages and shows them one slot at a time: center messages (style 0 as
 * text, style 1 as picture and text) go through centerCacheList, and attack messages go through
 * CacheList into pooled objects tracked in attackInfoList. The shown UI scripts receive this
 * manager in Init and report back through callBackCenterFinshShow or callBackFinshShow, which show
 * the next queued message. Friendly-side sounds go through PlayAudioMsg.
 */
using UnityEngine;
using System.Collections.Generic;

using com.galralor;

public class PushMsgSysSceneManager : MonoBehaviour {

	public GameObject centerTxt;
	public GameObject centerPicTxt;

	/// <summary>
	/// Attack entries on screen, newest at index 0; deadAttackInfoList holds hidden entries kept
	/// for reuse.
	/// </summary>
	public List<GameObject> attackInfoList = new List<GameObject>();
	public List<GameObject> deadAttackInfoList = new List<GameObject>();

	/// <summary>
	/// Messages wait here, oldest first, until a slot is free; CacheList feeds attack entries and
	/// centerCacheList feeds the center display.
	/// </summary>
	public List<BaseMsg> CacheList = new List<BaseMsg>();
	public List<BaseMsg> centerCacheList = new List<BaseMsg>();

	string resPath = "UI/PushMsg/";
	string resTxtPath = "UI/PushMsg/PushTextMsg";
	string resPicTxtPath = "UI/PushMsg/PushPicTextMsg";

	/// <summary>
	/// Counts attack entries shown and is appended to the killer name, e.g. killer P1 on the third
	/// entry gives P13, so callBackFinshShow can find the entry again by name.
	/// </summary>
	private int cout = 0;

	private float delteTime = 0.3f;

	private void Avake() {
		if (centerTxt == null) {
			centerTxt = GameObject.Instantiate (Resources.Load (resTxtPath)) as GameObject;
			centerTxt.SetActive(false);
		}
		if (centerPicTxt == null) {
			centerPicTxt = GameObject.Instantiate (Resources.Load (resPicTxtPath)) as GameObject;
			centerPicTxt.SetActive(false);
		}
	}

	private void Update() {

		delteTime += Time.deltaTime;

		if (delteTime > 5.0f) {
			delteTime = 5.0f;
		}
	}

	private void OnEnable()
	{
		PushMessageSystemHandler.addListener ("cd_scene_Center_show", OnScenePushMsg);
		PushMessageSystemHandler.addListener ("cd_scene_right_r_show", OnScenePushAttackMsg);
	}

	private void OnDisable()
	{
		PushMessageSystemHandler.removeListener ("cd_scene_Center_show", OnScenePushMsg);
		PushMessageSystemHandler.removeListener ("cd_scene_right_r_show", OnScenePushAttackMsg);
	}

	public void Init() {

		if (centerTxt == null) {
			centerTxt = GameObject.Instantiate (Resources.Load (resTxtPath)) as GameObject;
			centerTxt.SetActive(false);
		}
		if (centerPicTxt == null) {
			centerPicTxt = GameObject.Instantiate (Resources.Load (resPicTxtPath)) as GameObject;
			centerPicTxt.SetActive(false);
		}
	}

	/// <summary>
	/// Appends the message, then tries only the head of the queue; if either center object is still
	/// visible, the head stays queued until callBackCenterFinshShow.
	/// </summary>
	private void OnScenePushMsg(BaseMsg p_msg) {

		if (p_msg != null) {
			string path = resPath + p_msg.preferb;
			
			centerCacheList.Add(p_msg);
			
			if (centerCacheList.Count > 0) {
				BaseMsg pmsg = centerCacheList[0];
				
				if (centerTxt == null || centerPicTxt == null)
					Init();
				if (pmsg!=null ) {
					if (pmsg.style == 0) {
						if (!centerTxt.activeSelf && !centerPicTxt.activeSelf) {
							centerTxt.SetActive(true);
							PushTextMsgUI txtUi = centerTxt.GetComponent<PushTextMsgUI>();
							if (txtUi != null) {
								txtUi.Init(this, pmsg);
								PlayAudioMsg(p_msg);
							}
							centerCacheList.RemoveAt(0);
						}
					
					} else if (pmsg.style == 1) {
						if (!centerTxt.activeSelf && !centerPicTxt.activeSelf) {
							centerPicTxt.SetActive(true);
							PushPicTextMsgUI picUi = centerPicTxt.GetComponent<PushPicTextMsgUI>();
							if (picUi != null) {
								picUi.Init(this, pmsg);
								PlayAudioMsg(p_msg);
							}
							centerCacheList.RemoveAt(0);
						}
				}
				
				}
			}
		}
	}

	/// <summary>
	/// A new attack entry is shown only when none is on screen; otherwise the message waits in
	/// CacheList until callBackFinshShow reuses the finished entry.
	/// </summary>
	private void OnScenePushAttackMsg(BaseMsg msg) {

		GenexLogger.Log("------ OnScenePushRightMsg ----------- : ");

		string path = resPath + msg.preferb;

		CacheList.Add(msg);

		if (attackInfoList.Count < 1) {

			GameObject obj = findDeadAttackInfoList();
			cout++;
			delteTime = 0;

			if (obj == null) {

				obj = GameObject.Instantiate(Resources.Load(path)) as GameObject;

			}

			obj.name = msg.killer + cout;

			obj.SetActive(true);

			PushPicMsgUI script = obj.GetComponent<PushPicMsgUI>();
			
			if (script != null) {
				// Shows msg and removes the oldest cached message, which is msg itself whenever
				// the cache was empty before msg was added.
				if (CacheList.Count > 0) {
					BaseMsg pmsg = CacheList[0];
					script.Init(this, msg);
					PlayAudioMsg(msg);
					CacheList.RemoveAt(0);
				}
			}
			
			

			moveUpAttackInfoObj();
			attackInfoList.Insert(0, obj);
			
		}

	}

	/// <summary>
	/// Takes the oldest hidden entry from the pool, or returns null when the pool is empty so the
	/// caller loads a new prefab.
	/// </summary>
	public GameObject findDeadAttackInfoList() {

		if (deadAttackInfoList.Count > 0) {
			GameObject obj = deadAttackInfoList[0];
			deadAttackInfoList.RemoveAt(0);
			return obj;
		}
		return null;
	}

	public GameObject findDeadPicObject() {
		return null;
	}

	//call back
	public void callBackCenterFinshShow(GameObject p_obj) {

		// Shows the next queued center message, but acts only when both center objects are already
		// inactive, so the finished display must be hidden before this call.
		if (centerCacheList.Count > 0) {

			BaseMsg pmsg = centerCacheList[0];
			
			
			if (pmsg.style == 0) {

				if (!centerTxt.activeSelf && !centerPicTxt.activeSelf) {
					centerTxt.SetActive(true);
					PushTextMsgUI txtUi = centerTxt.GetComponent<PushTextMsgUI>();
					if (txtUi != null) {
						txtUi.Init(this, pmsg);
						PlayAudioMsg(pmsg);
					}
					centerCacheList.RemoveAt(0);
				}

			} else if (pmsg.style == 1) {

				if (!centerTxt.activeSelf && !centerPicTxt.activeSelf) {

					centerPicTxt.SetActive(true);
					PushPicTextMsgUI picUi = centerPicTxt.GetComponent<PushPicTextMsgUI>();
					if (picUi != null) {
						picUi.Init(this, pmsg);
						PlayAudioMsg(pmsg);
					}
					centerCacheList.RemoveAt(0);
				}
			}
		}
	}

	public void callBackFinshShow(GameObject p_obj) {
		for (int i = 0; i < attackInfoList.Count; i ++) {
			GameObject curo = attackInfoList[i];
			if (curo.name.Equals(p_obj.name)) {
				attackInfoList.RemoveAt(i);
				// With messages waiting, the same object is refilled with the oldest one and moved
				// back to the top; otherwise it is hidden and pooled for findDeadAttackInfoList.
				if (CacheList.Count > 0) {

					BaseMsg pmsg = CacheList[0];
					PushPicMsgUI script = curo.GetComponent<PushPicMsgUI>();
					curo.SetActive(true);
					
					if (script != null) {
						script.Init(this, pmsg);
					}
					moveUpAttackInfoObj();
					attackInfoList.Insert(0, curo);
					PlayAudioMsg(pmsg);
					CacheList.RemoveAt(0);
 
				} else {
					deadAttackInfoList.Add(curo);
					curo.SetActive(false);
				}

				return;
			}
		}
	}

	/// <summary>
	/// Calls moveUp on every visible entry; callers run it just before inserting a new entry at
	/// index 0.
	/// </summary>
	public void moveUpAttackInfoObj() {
		for (int i = 0; i < attackInfoList.Count; i++) {
			GameObject obj = attackInfoList[i];
			PushPicMsgUI script = obj.GetComponent<PushPicMsgUI>();
			if (script != null) {
				script.moveUp();
			}
		}
	}

	//play audio

	public void PlayAudioMsg(BaseMsg msg) {

		// Picks one sound: a friendly-side killer plays sound, else a friendly-side killed player
		// plays killedSound, else a message naming neither plays sound; a named but non-friendly
		// player plays nothing.
		if (msg.killer != null && !string.IsNullOrEmpty(msg.killer)) {
			PlayerInfoInGame player = RoomModel.Instance.GetPlayer(msg.killer);
			if (player!=null && Utility.IsFriendSide(player.selectedCamp) && msg.sound != null && !string.IsNullOrEmpty(msg.sound)) {
				GenexLogger.LogError(" play audio : " + msg.sound);
				Game.audioComponent.playSoundEffect(string.Empty, msg.sound);
			}

		} else if (msg.killeder != null && !string.IsNullOrEmpty(msg.killeder)) {
			PlayerInfoInGame player = RoomModel.Instance.GetPlayer(msg.killeder);
			if (player!=null && Utility.IsFriendSide(player.selectedCamp) && msg.sound != null && !string.IsNullOrEmpty(msg.killedSound)) {
				Game.audioComponent.playSoundEffect(string.Empty, msg.killedSound);
			}
		} else if (msg.sound != null && !string.IsNullOrEmpty(msg.sound)) {
			Game.audioComponent.playSoundEffect(string.Empty, msg.sound);
		}
	}

}
