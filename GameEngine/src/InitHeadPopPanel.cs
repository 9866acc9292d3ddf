/*
 * On Awake, moves this panel under the scene object named HeadPopPanel and names it HeadPopInfo.
 * It then sets up the go-home button from the first skill the local hero selected: a
 * NoneSkillComponent with the skill's first basic data, and the skill's icon. Clicking the button
 * hides the panel by scaling it to zero, so the object stays active.
 */
using UnityEngine;
using com.galralor;
 
public class InitHeadPopPanel : MonoBehaviour
{
	Transform myTransfrom;
	
	public UIButton goHomeBtn;
	public UITexture goHomeIcon;

	void Awake ()
	{
		myTransfrom = transform;
		Init();
	}
	 
	void Start ()
	{
	 
	}

	void OnEnable()
	{
		EventDelegate.Add(goHomeBtn.onClick, onCloseClick);		
	}
	
	public void Init()
	{
		GameObject obj = GameObject.Find("HeadPopPanel");
		myTransfrom.parent = obj.transform;
		myTransfrom.localScale = Vector3.one;
		myTransfrom.localPosition = new Vector3(0, 0, 0);
		gameObject.name = "HeadPopInfo";
		InitGoHomeBtn();
	}
	
	public void InitGoHomeBtn()
	{  
		string[] heroSkills = RoomModel.Instance.getSelfHero().selectedSkills;
		// With no selected skill, only a warning is logged, and the button gets no skill component
		// or icon.
		if(heroSkills.Length <=0)
		{
			GenexLogger.LogWarning("hero no select user skill.please service data");
			return;
		}
		string skillId = heroSkills[0];
		UserSkillInfoConfig usconfig =Game.assetsComponent.getUserSkillInfoConfig(skillId);
		if(usconfig != null)
		{
			SkillBasicData[] basics =Game.assetsComponent.getSkillBasicData(usconfig.skill.basic);
			NoneSkillComponent sbutton = goHomeBtn.gameObject.AddComponent<NoneSkillComponent>();
			sbutton.init(skillId);
			sbutton.updateBasicData(basics[0]);
			goHomeIcon.material = new Material(Shader.Find("Unlit/Transparent"));
			Texture icon = Game.assetsComponent.cacheComponent.getImage(usconfig.skill.iconNormal);
			goHomeIcon.mainTexture = icon;
		}
	} 

	public void onCloseClick()
	{
		gameObject.transform.localScale = Vector3.zero ;
	}
}
