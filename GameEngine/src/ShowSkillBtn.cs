/*
 * On click, closes the skill module if an object named ShowSkillModule exists, otherwise opens it.
 */
using UnityEngine;

public class ShowSkillBtn : MonoBehaviour 
{

	void Start () 
	{
		
	}

	void Update () 
	{
		
	}

	void OnClick()
	{
		if(GameObject.Find("ShowSkillModule") != null)
		{
			ProxyShowSkillModule.Close();
		}
		else
		{
			ProxyShowSkillModule.Open();
		}
	}
}
