/*
 * Keeps two time-ordered lists, one of received skill hits and one of buffer effects, each entry
 * stamped with Time.time, plus a slot for a death response. Adding a record and calling Update
 * both drop entries older than six seconds, so each list holds about the last six seconds of hits.
 * Clear empties both lists but leaves dieData as it is.
 */
using System.Collections;
using UnityEngine;


public static class DieRecord {
	public struct BeHurtAttack {
		public CommondCastSkillEffectResponse hurt;
		public float time;
	}

	public struct BeHurtBuffer {
		public BufferEffectResponse hurt;
		public float time;
	}


	public static CommondGameObjectDieResponse dieData = null;
	public static ArrayList attackList = new ArrayList();
	public static ArrayList buffList = new ArrayList();


	public static void AddHurtRecord(CommondCastSkillEffectResponse hurt) {
		// Entries are appended in time order, so the oldest is at index 0 and pruning stops at the
		// first entry under six seconds old. For example, a record stamped at 10.0 is removed once
		// Time.time reaches 16.0.
		if (attackList.Count > 0) {
			while(attackList.Count > 0) {
				BeHurtAttack bha = (BeHurtAttack)attackList[0];
				if (Time.time - bha.time >= 6) {
					attackList.RemoveAt(0);
				}
				else {
					break;
				}
			}
		}
		BeHurtAttack b = new BeHurtAttack();
		b.hurt = hurt;
		b.time = Time.time;
		attackList.Add(b);
	}

	public static void AddHurtRecord(BufferEffectResponse hurt) {
		while(buffList.Count > 0) {
			BeHurtBuffer bhb = (BeHurtBuffer)buffList[0];
			if (Time.time - bhb.time >= 6) {
				buffList.RemoveAt(0);
			}
			else {
				break;
			}
		}
		BeHurtBuffer h= new BeHurtBuffer();
		h.hurt = hurt;
		h.time = Time.time;
		buffList.Add(h);
	}

	public static void Update(float time) {
		while(attackList.Count > 0) {
			BeHurtAttack bha = (BeHurtAttack)attackList[0];
			if (Time.time - bha.time >= 6) {
				attackList.RemoveAt(0);
			}
			else {
				break;
			}
		}

		while(buffList.Count > 0) {
			BeHurtBuffer bhb = (BeHurtBuffer)buffList[0];
			if (Time.time - bhb.time >= 6) {
				buffList.RemoveAt(0);
			}
			else {
				break;
			}
		}
	}

	public static void Clear() {
		buffList.Clear();
		attackList.Clear();
	}
}
