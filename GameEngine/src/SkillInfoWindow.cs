/*
 * Skill tooltip window. It shows a skill's localized name with its level numeral and its
 * description, and sizes the background to fit the content. LateUpdate keeps the window at the
 * target transform's position.
 */
using UnityEngine;
using com.galralor;

public class SkillInfoWindow : UIModule {

	public Transform target { get; private set; }
	public string skillId { get; private set; }
	public string playerName { get; private set; }


	public UILabel skillNameLbl;
	public UILabel skillDescriptionLbl;
	public UISprite bgSprite;

	public Transform contentGroupTrans;

	public void UpateView(Transform target_, string playerName_, string skillId_)
	{
		target = target_;
		skillId = skillId_;
		playerName = playerName_;

		// Resetting lastPosition makes the next position check compare against the origin, so a
		// newly set target is normally moved to at once.
		lastPosition = Vector3.zero;

		SkillBasicData skillData = RoomModel.Instance.getSkillBasicData (playerName, skillId);
		skillNameLbl.text = string.Format("{0}{1}",Utility.LocalString(skillData.skillname), Utility.GetLoumaNumber(skillData.level));
		skillDescriptionLbl.symbolStyle=NGUIText.SymbolStyle.Colored;
		skillDescriptionLbl.text = Utility.LocalString(skillData.instruction);
		skillNameLbl.UpdateAnchors ();

		Bounds contentBounds = NGUIMath.CalculateRelativeWidgetBounds (contentGroupTrans);
		GenexLogger.Log ("content group size = " + contentBounds.size);
		// Adds 15 units of padding around the measured content, rounded to whole pixels.
		bgSprite.width = Mathf.RoundToInt(contentBounds.size.x+15f);
		bgSprite.height = Mathf.RoundToInt (contentBounds.size.y+15f);


		UpdateTransform ();
	}

	Vector3 lastPosition = Vector3.zero;
	/// <summary>
	/// Compares only x and y, so a target that moves only in z does not move the window.
	/// </summary>
	void UpdateTransform()
	{
		bool samePosition = true;
		if (lastPosition.x != target.position.x || lastPosition.y!=target.position.y) {
			samePosition=false;
		}
		if (!samePosition) {
			Transform trans = cachedTransform;
			trans.position = target.position;
			lastPosition = target.position;
		}
	}


	void LateUpdate()
	{
		UpdateTransform ();
	}
}
