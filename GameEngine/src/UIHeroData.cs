/*
 * Holds the widgets of one hero slot: head texture, title and name labels, and three skill icons
 * with their labels.
 */
using UnityEngine;
using com.galralor;

public class UIHeroData : MonoBehaviour
{

	public UITexture head;
	
	public UILabel chenghao;
	
	public UILabel name;
	
	public UITexture Skill1;
	
	public UITexture Skill2;
	
	public UITexture Skill3;
	
	public UILabel SkillLabel1;
	
	public UILabel SkillLabel2;
	
	public UILabel SkillLabel3;

}
