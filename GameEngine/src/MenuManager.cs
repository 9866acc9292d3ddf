/*
 * Creates and places the HUD overlays that follow scene objects: health bars, floating damage and
 * heal numbers, and a single centre tip message. Each bar and text object is parented under
 * HUDRoot.go and given a UIFollowTarget that points at the tracked Transform. Soldier bars and
 * floating-text objects are pooled: active ones sit in dictionaries keyed by target name plus a
 * suffix. backGameObject or backGameHudObj deactivates them and moves them to a dead list, and the
 * next show call takes index 0 from it before instantiating a new prefab. Hero and building bars
 * are instantiated on every call and never tracked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MenuManager : MonoBehaviour
{
	/// <summary>
	/// Set by Awake and read through getMenuManager; it stays null until some MenuManager has
	/// awoken, and a later instance's Awake replaces it.
	/// </summary>
	static MenuManager manager;
	/// <summary>
	/// Cached template instance created once from HudPath; each new normal text object is a clone
	/// of it made by NGUITools.AddChild.
	/// </summary>
	GameObject m_TextHudObj;// 文字对象
	HUDText m_hudTextComponent = null;// 图片文字组件
	/// <summary>
	/// Same role as m_TextHudObj for the crit text, loaded from HudCritPath.
	/// </summary>
	GameObject m_TextCritHudObj;// 文字对象
	HUDText m_hudTextCritComponent = null;// 图片文字组件
	public Font font;

	private static string AttackTextPath = "UI/Text/AttackText";
	private static string AttackTextName = "AttackText";

	Transform m_target;
	/// <summary>
	/// Single tip object shared by every tip method: whichever runs first creates it, and the
	/// others reuse it and only swap its text, so one tip shows at a time.
	/// </summary>
	public GameObject operateInfo;
	public UILabel operateInfoLable;
	/// <summary>
	/// Cached with operateInfo when the tip is created; every tip call uses it to call
	/// resetDisppearTime.
	/// </summary>
	private tipObjectComponent tipComponent;

	public static MenuManager getMenuManager()
	{
		return manager;
	}
	void Awake()
	{
		manager = this;
	}

	#region diff path
	/// <summary>
	/// Resources paths for the bar prefabs; the show methods call GetComponent for
	/// RoleBloodComponent (hero bars) or ObjectBloodComponent (soldier and building bars) on them
	/// and then init, so the prefab must carry that component.
	/// </summary>
	private string HeroEnemyBloodPath      = "UI/Blood/HeroEnemyBlood";
    private string HeroTermBloodPath       = "UI/Blood/HeroTermBlood";
    private string HeroSelBloodPath        = "UI/Blood/HeroSelBlood";
    private string BuildBloodGreenPath     = "UI/Blood/BuildGreenBlood";
    private string BuildBloodRedPath       = "UI/Blood/BuildRedBlood";
    private string SoliderBloodGreenPath   = "UI/Blood/SoliderGreenBlood";
    private string SoliderBloodRedPath     = "UI/Blood/SoliderRedBlood";

    private string EyeBloodPath            = "UI/Blood/EyeBlood";

    /// <summary>
    /// Active soldier bars keyed by the bar's own name, the target name plus "blood";
    /// DeleteObjectBlood and backGameObject rebuild that same key from the target name to find a
    /// bar.
    /// </summary>
    private Dictionary<string, GameObject> soliderRedBloodListActive = new Dictionary<string, GameObject>();
	private Dictionary<string, GameObject> soliderBlueBloodListActive = new Dictionary<string, GameObject>();

	/// <summary>
	/// Deactivated red bars waiting for reuse; showSoliderRedBlood takes element 0 first, so bars
	/// come back in the order they were returned.
	/// </summary>
	private List<GameObject> soliderRedBloodListDead = new List<GameObject>();              //回收池;
    private List<GameObject> soliderBlueBloodListDead = new List<GameObject>();              //回收池;

	/// <summary>
	/// Active text objects keyed by target name plus "_Hud" or "_CritHud"; one object per key keeps
	/// receiving new numbers while it stays active.
	/// </summary>
	private Dictionary<string, GameObject> HudListActive = new Dictionary<string, GameObject>();
	private Dictionary<string, GameObject> CritHudListActive = new Dictionary<string, GameObject>();

	/// <summary>
	/// Pools of deactivated text objects filled by backGameHudObj and drained from index 0 by the
	/// show methods.
	/// </summary>
	private List<GameObject> CritHudListDead = new List<GameObject>();              //回收池;
    private List<GameObject> HudListDead = new List<GameObject>();              //回收池;
	#endregion diff path

	/// <summary>
	/// Paths of the normal and crit text templates, loaded only on first need.
	/// </summary>
	private string HudPath = "Fonts/HudText/HUDText";
	public int count = 1;
	private string HudCritPath = "Fonts/HudText/HUDTextCrit";

	#region show
	/// <summary>
	/// Empties every pool and active map without destroying or deactivating the GameObjects they
	/// hold, so objects still in the scene stop being tracked and later show calls instantiate
	/// fresh ones.
	/// </summary>
	public void clearData()
	{
		soliderRedBloodListActive.Clear();
		soliderBlueBloodListActive.Clear();

		soliderRedBloodListDead.Clear();
		soliderBlueBloodListDead.Clear();

		HudListActive.Clear();
		CritHudListActive.Clear();

		CritHudListDead.Clear();
		HudListDead.Clear();
	}
	#region blodd
	/// <summary>
	/// Every call instantiates a new bar, names it target name plus "blood", parents it under
	/// HUDRoot.go at unit scale, adds a UIFollowTarget on p_ts, and calls init on its
	/// RoleBloodComponent before returning it.
	/// </summary>
	public RoleBloodComponent showHeroTeamBlood(GameObjectComponent targetComponent, Transform p_ts)
	{
        GameObject blood = GameObject.Instantiate(Resources.Load(HeroTermBloodPath)) as GameObject;
        blood.name = targetComponent.name + "blood";

		Transform ts = blood.transform;
        // Assigning parent keeps the world transform, so localScale is reset to one right after to
        // make the bar take the HUD root's scale.
        ts.parent = HUDRoot.go.transform;
        ts.localScale = Vector3.one;

		RoleBloodComponent roleBloodComponent = blood.GetComponent<RoleBloodComponent>();
        UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
        followTarget.target = p_ts;

		roleBloodComponent.init(targetComponent);

		return roleBloodComponent;
	}

	/// <summary>
	/// Same steps as showHeroTeamBlood, using the enemy bar prefab.
	/// </summary>
	public RoleBloodComponent showHeroEnemyBlood(GameObjectComponent targetComponent, Transform p_ts)
	{
		GameObject blood = GameObject.Instantiate(Resources.Load(HeroEnemyBloodPath)) as GameObject;
        blood.name = targetComponent.name + "blood";

		Transform ts = blood.transform;
        ts.parent = HUDRoot.go.transform;
        ts.localScale = Vector3.one;

		RoleBloodComponent roleBloodComponent = blood.GetComponent<RoleBloodComponent>();
        UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
        followTarget.target = p_ts;

		roleBloodComponent.init(targetComponent);

		return roleBloodComponent;
	}

	/// <summary>
	/// Same steps using the selected-hero prefab, but the name gets "_blood", so the name plus
	/// "blood" that DeleteObjectBlood searches for does not match this bar.
	/// </summary>
	public RoleBloodComponent showHeroSelBlood(GameObjectComponent targetComponent, Transform p_ts)
	{
		GameObject blood = GameObject.Instantiate(Resources.Load(HeroSelBloodPath)) as GameObject;
        blood.name = targetComponent.name + "_blood";

		Transform ts = blood.transform;
		ts.parent = HUDRoot.go.transform;
		ts.localScale = Vector3.one;

		RoleBloodComponent roleBloodComponent = blood.GetComponent<RoleBloodComponent>();
        UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
		followTarget.target = p_ts;

		roleBloodComponent.init(targetComponent);

		return roleBloodComponent;
	}
	/// <summary>
	/// Each target may hold only one red bar at a time: the bar is keyed by its name, and
	/// Dictionary.Add throws if the key is still active, so backGameObject or DeleteObjectBlood must
	/// run for the target before it gets a new bar.
	/// </summary>
	public ObjectBloodComponent showSoliderRedBlood(GameObjectComponent targetComponent, Transform p_ts)
    {
		// With an empty pool a new bar is built; otherwise the oldest returned bar is reused. Both
		// branches register the bar under the same key before setting it up.
		if(soliderRedBloodListDead.Count <= 0)
		{
			GameObject blood = GameObject.Instantiate(Resources.Load(SoliderBloodRedPath)) as GameObject;
        	blood.name = targetComponent.name + "blood";

			// The key is the bar's own name, the same string backGameObject and DeleteObjectBlood
			// rebuild from the target name.
			soliderRedBloodListActive.Add(blood.name , blood);

			Transform ts = blood.transform;
			ts.parent = HUDRoot.go.transform;
			ts.localRotation = Quaternion.identity;
			ts.localScale = Vector3.one;
			// The world position assigned next overrides this local one, so the bar starts at the
			// target's world position before UIFollowTarget moves it.
			ts.localPosition = p_ts.localPosition;
			ts.position = p_ts.position;

			ObjectBloodComponent objectBloodComponent = blood.GetComponent<ObjectBloodComponent>();
			// Only new bars need AddComponent; the pooled branch fetches the UIFollowTarget that
			// was added here when the bar was first created.
			UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
			followTarget.target = p_ts;

			objectBloodComponent.init(targetComponent);

			return objectBloodComponent;
		}
		else
		{
			GameObject blood = soliderRedBloodListDead[0];
			soliderRedBloodListDead.RemoveAt(0);

			blood.name = targetComponent.name + "blood";
			soliderRedBloodListActive.Add(blood.name , blood);
			// Pooled bars were deactivated by backGameObject, so they are switched on again before
			// reuse.
			blood.SetActive(true);

			Transform ts = blood.transform;
			// Parent, rotation, scale and position are all set again so a reused bar does not keep
			// the values it had for its previous target.
			ts.parent = HUDRoot.go.transform;
			ts.localRotation = Quaternion.identity;
			ts.localScale = Vector3.one;
			ts.localPosition = p_ts.localPosition;
			ts.position = p_ts.position;

			ObjectBloodComponent objectBloodComponent = blood.GetComponent<ObjectBloodComponent>();
			UIFollowTarget followTarget = blood.GetComponent<UIFollowTarget>();
			followTarget.target = p_ts;

			// init is called again on each reuse, this time with the new target.
			objectBloodComponent.init(targetComponent);

			return objectBloodComponent;
		}
    }

	/// <summary>
	/// Pools blue bars the same way as red ones, but the key is the name of p_ts's GameObject plus
	/// "blood" rather than targetComponent's name, and no rotation or position is set before
	/// UIFollowTarget takes over.
	/// </summary>
	public ObjectBloodComponent showSoliderBlueBlood(GameObjectComponent targetComponent, Transform p_ts)
    {
		if(soliderBlueBloodListDead.Count <= 0)
		{
			GameObject blood = GameObject.Instantiate(Resources.Load(SoliderBloodGreenPath)) as GameObject;
        	blood.name = p_ts.gameObject.name + "blood";

			soliderBlueBloodListActive.Add(blood.name, blood);

			Transform ts = blood.transform;
			ts.parent = HUDRoot.go.transform;
			ts.localScale = Vector3.one;

			ObjectBloodComponent objectBloodComponent = blood.GetComponent<ObjectBloodComponent>();
			UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
			followTarget.target = p_ts;

			objectBloodComponent.init(targetComponent);

			return objectBloodComponent;
		}
		else
		{
			GameObject blood = soliderBlueBloodListDead[0];
			soliderBlueBloodListDead.RemoveAt(0);

			blood.name = p_ts.gameObject.name + "blood";
			soliderBlueBloodListActive.Add(blood.name , blood);
			blood.SetActive(true);

			Transform ts = blood.transform;
			ts.parent = HUDRoot.go.transform;
			ts.localScale = Vector3.one;

			ObjectBloodComponent objectBloodComponent = blood.GetComponent<ObjectBloodComponent>();
			UIFollowTarget followTarget = blood.GetComponent<UIFollowTarget>();
			followTarget.target = p_ts;

			objectBloodComponent.init(targetComponent);

			return objectBloodComponent;
		}
    }

   /// <summary>
   /// Building bars are instantiated on every call and never enter the pools; DeleteObjectBlood can
   /// still destroy them, since it finds them by name with GameObject.Find.
   /// </summary>
   public ObjectBloodComponent showBuildRedBlood(GameObjectComponent targetComponent, Transform p_ts)
    {
        GameObject blood = GameObject.Instantiate(Resources.Load(BuildBloodRedPath)) as GameObject;
        blood.name = targetComponent.name + "blood";

		Transform ts = blood.transform;
        ts.parent = HUDRoot.go.transform;
        ts.localScale = Vector3.one;

		ObjectBloodComponent objectBloodComponent = blood.GetComponent<ObjectBloodComponent>();
        UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
        followTarget.target = p_ts;

		objectBloodComponent.init(targetComponent);

        return objectBloodComponent;
    }

   /// <summary>
   /// Same as showBuildRedBlood, using the green bar prefab.
   /// </summary>
   public ObjectBloodComponent showBuildBlueBlood(GameObjectComponent targetComponent, Transform p_ts)
    {
        GameObject blood = GameObject.Instantiate(Resources.Load(BuildBloodGreenPath)) as GameObject;
        blood.name = targetComponent.name + "blood";

		Transform ts = blood.transform;
        ts.parent = HUDRoot.go.transform;
        ts.localScale = Vector3.one;

		ObjectBloodComponent objectBloodComponent = blood.GetComponent<ObjectBloodComponent>();
        UIFollowTarget followTarget = blood.AddComponent<UIFollowTarget>();
        followTarget.target = p_ts;

		objectBloodComponent.init(targetComponent);

        return objectBloodComponent;
    }

	/// <summary>
	/// Destroys the bar and both text objects that belong to objName, finding them by name with
	/// GameObject.Find, which returns only active objects, so deactivated pooled ones are left in
	/// their dead lists. Each object found is also dropped from its active map, so a later show
	/// call for the same name adds a fresh entry.
	/// </summary>
	public void DeleteObjectBlood(string objName)
	{
        string bloodName = objName + "blood";
        string hudName = objName + "_Hud";
		string hudCritname = objName + "_CritHud";
		GameObject bloodObj = GameObject.Find(bloodName);
		GameObject hudObj = GameObject.Find(hudName);
		if(bloodObj!=null)
		{
			// Remove on a missing key just returns false, so calling it on both maps covers a bar
			// of either colour as well as hero and building bars, which are in neither map.
			soliderRedBloodListActive.Remove(bloodName);
			soliderBlueBloodListActive.Remove(bloodName);
			GameObject.Destroy(bloodObj);
		}
		if(hudObj!=null)
		{
			HudListActive.Remove(hudName);
			GameObject.Destroy(hudObj);
		}
		GameObject hudCritObj = GameObject.Find(hudCritname);
		if(hudCritObj!=null)
		{
			CritHudListActive.Remove(hudCritname);
			GameObject.Destroy(hudCritObj);
		}
	}

	/// <summary>
	/// Sends a soldier bar back to the pool of its colour: removed from the active map, deactivated
	/// and added to the dead list. Blue is checked first; a name found in neither map, such as that
	/// of a hero or building bar, changes nothing.
	/// </summary>
	public void backGameObject(string objName)
	{
		string bloodName = objName + "blood";

		if(soliderBlueBloodListActive.ContainsKey(bloodName))
		{
			GameObject blood = soliderBlueBloodListActive[bloodName];
			soliderBlueBloodListActive.Remove(bloodName);

			blood.SetActive(false);

			soliderBlueBloodListDead.Add(blood);
		}
		else if(soliderRedBloodListActive.ContainsKey(bloodName))
		{
			GameObject blood = soliderRedBloodListActive[bloodName];
			soliderRedBloodListActive.Remove(bloodName);

			blood.SetActive(false);

			soliderRedBloodListDead.Add(blood);
		}
	}

	/// <summary>
	/// Returns the normal and crit text objects for hudName to their pools, each checked on its
	/// own, so either one can be returned without the other; both keep their parent and
	/// UIFollowTarget for reuse.
	/// </summary>
	public void backGameHudObj(string hudName)
	{
		string hudname = hudName + "_Hud";
		
		if(HudListActive.ContainsKey(hudname))
		{
			GameObject blood = HudListActive[hudname];
			HudListActive.Remove(hudname);

			blood.SetActive(false);

			HudListDead.Add(blood);
		}

		hudname = hudName + "_CritHud";
		if(CritHudListActive.ContainsKey(hudname))
		{
			GameObject blood = CritHudListActive[hudname];
			CritHudListActive.Remove(hudname);

			blood.SetActive(false);

			CritHudListDead.Add(blood);
		}
	}
    #endregion

	#region hud
	/// <summary>
	/// Adds one line of info to the target's normal text object, in one of three ways: an active
	/// object under target.name plus "_Hud" gets the line directly; otherwise a pooled object is
	/// renamed, retargeted and registered; otherwise a new clone of the template is made. For a
	/// target named Orc the key is Orc_Hud, and repeated hits stack on that one object until
	/// backGameHudObj returns it.
	/// </summary>
	public HUDText showInfoHud(Transform target , int fontSize , string info , Color colorFont)
	{
		HUDText hudText = null;
		string hudName = target.name + "_Hud";
		
		if(HudListActive.ContainsKey(hudName))
		{
			hudText = HudListActive[hudName].GetComponent<HUDText>();
			hudText.fontSize = fontSize;
			hudText.Add(info , colorFont , 0f , 1);
		}
		else
		{
			if(HudListDead.Count <= 0)
			{
				// The template instance is created once and cached; each new text object is a
				// clone of it made under HUDRoot.go.
				if (m_TextHudObj == null)
				{
					m_TextHudObj = (GameObject)GameObject.Instantiate(Resources.Load(HudPath));
				}
				if (m_TextHudObj == null)
					return null;

				GameObject obj = NGUITools.AddChild(HUDRoot.go, m_TextHudObj);
				obj.name = hudName;
				HudListActive.Add(obj.name , obj);

				hudText = obj.GetComponent<HUDText>();

                UIFollowTarget followTarget = obj.AddComponent<UIFollowTarget>();
                followTarget.target = target;

				hudText.fontSize = fontSize;
                hudText.Add(info, colorFont, 0, 1);
			}
			else
			{
				GameObject hudObj = HudListDead[0];
				HudListDead.RemoveAt(0);

				hudObj.name = hudName;
				HudListActive.Add(hudName , hudObj);

				hudText = hudObj.GetComponent<HUDText>();

                UIFollowTarget followTarget = hudObj.GetComponent<UIFollowTarget>();
				// A pooled object normally carries the UIFollowTarget added when it was first
				// created; retargeting is skipped if it does not.
				if(followTarget != null)
				{
					followTarget.target = target;
				}

				hudText.fontSize = fontSize;
                hudText.Add(info, colorFont, 0, 1);
			}
		}

		return hudText;
	}

	/// <summary>
	/// Same three-way lookup as showInfoHud, on the "_CritHud" key and the crit template, with the
	/// font size fixed at 30 and different Add arguments; in the pooled branch the text is added
	/// only when the object has a UIFollowTarget.
	/// </summary>
	public HUDText showInfoCritHud(Transform target , string info , Color colorFont)
	{
		HUDText hudText = null;
		string hudName = target.name + "_CritHud";
		
		if(CritHudListActive.ContainsKey(hudName))
		{
			hudText = CritHudListActive[hudName].GetComponent<HUDText>();
			hudText.fontSize = 30;
			hudText.Add(info , colorFont , 1.0f , 3);
		}
		else
		{
			if(CritHudListDead.Count <= 0)
			{
				if (m_TextCritHudObj == null)
				{
					m_TextCritHudObj = (GameObject)GameObject.Instantiate(Resources.Load(HudCritPath));
				}
				if (m_TextCritHudObj == null)
					return null;

				GameObject obj = NGUITools.AddChild(HUDRoot.go, m_TextCritHudObj);
				obj.name = hudName;
				CritHudListActive.Add(obj.name , obj);

				hudText = obj.GetComponent<HUDText>();

                UIFollowTarget followTarget = obj.AddComponent<UIFollowTarget>();
                followTarget.target = target;

				hudText.fontSize = 30;
				hudText.Add(info, colorFont , 1 , 3);
			}
			else
			{
				GameObject hudObj = CritHudListDead[0];
				CritHudListDead.RemoveAt(0);

				hudObj.name = hudName;
				CritHudListActive.Add(hudName , hudObj);

				hudText = hudObj.GetComponent<HUDText>();

                UIFollowTarget followTarget = hudObj.GetComponent<UIFollowTarget>();
                if (followTarget != null)
                {
                    followTarget.target = target;

                    hudText.fontSize = 30;
                    hudText.Add(info, colorFont , 1 , 3);
                }
			}
		}

		return hudText;
	}

	/// <summary>
	/// Normal damage numbers: size 20 and red, through showInfoHud.
	/// </summary>
	public HUDText showAttackText(Transform target , int count)
	{
		return showInfoHud(target , 20 , count.ToString() , Color.red);
	}

	/// <summary>
	/// Crit damage numbers in red, through the crit path at its fixed size of 30.
	/// </summary>
	public HUDText showAttackCritText(Transform target , int count)
	{
		return showInfoCritHud(target , count.ToString() , Color.red);
	}

	/// <summary>
	/// Heals also take the crit path, so they share the target's _CritHud object with crit numbers
	/// and differ only in being green.
	/// </summary>
	public HUDText showHealText(Transform target , int count)
	{
		return showInfoCritHud(target , count.ToString() , Color.green);
	}
	#endregion hud

	#region tips
	/// <summary>
	/// All tip methods follow one pattern: on first use they instantiate the tip prefab, cache its
	/// UILabel and tipObjectComponent, and parent it under the scene object named pushCenterMsgObj;
	/// then they restart the disappear timer and set the label to the localized string for their
	/// key.
	/// </summary>
	public void notHaveSkill()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			// GameObject.Find returns only an active object with exactly this name, so
			// pushCenterMsgObj must be active when the first tip is created.
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200049"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200049"); 
	}
	#region diff path
	/// <summary>
	/// Declared after the methods that read it; field initializers run before any method can be
	/// called, so the position of this field has no effect.
	/// </summary>
	private string tipObjectPath      = "UI/Blood/TipObject";
	#endregion diff path
	/// <summary>
	/// Same tip pattern with its own localization key.
	/// </summary>
	public void skillInCD()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200046"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200046"); 
	}
	/// <summary>
	/// Same tip pattern with its own localization key.
	/// </summary>
	public void notEnoughMP()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200044"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200044"); 
	}

	/// <summary>
	/// Same tip pattern with its own localization key.
	/// </summary>
	public void notEnoughEnergy()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200048"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200048"); 
	}

	/// <summary>
	/// Same tip pattern; here tipObjectComponent is fetched after the Find call, which changes
	/// nothing, since neither call depends on the other.
	/// </summary>
	public void notEnoughAngery()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			 tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200047"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200047"); 
	}

	/// <summary>
	/// Unlike the other tip methods, this one also zeroes local position and sets unit scale when
	/// it creates the tip, so where the shared tip sits depends on which tip method ran first.
	/// </summary>
	public void noSelectedTarget()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;
			operateInfo.transform.localPosition = Vector3.zero;
			operateInfo.transform.localScale = Vector3.one;

			operateInfoLable.text = Utility.LocalString("200043"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200043"); 
	}

	/// <summary>
	/// Same tip pattern with its own localization key.
	/// </summary>
	public void selectedNotTarget()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200045"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200045"); 
	}

	/// <summary>
	/// Same tip pattern with its own localization key.
	/// </summary>
	public void notEnoughDistance()
	{
		if(operateInfo == null)
		{
			operateInfo = (GameObject)GameObject.Instantiate(Resources.Load(tipObjectPath));
			operateInfoLable = operateInfo.GetComponent<UILabel>();
			tipComponent = operateInfo.GetComponent<tipObjectComponent>();
			GameObject tipsObj = GameObject.Find("pushCenterMsgObj");
			operateInfo.transform.parent = tipsObj.transform;

			operateInfoLable.text = Utility.LocalString("200042"); 
		}

		tipComponent.resetDisppearTime();
		operateInfoLable.text = Utility.LocalString("200042"); 
	}
	#endregion tips
	#endregion show
}
