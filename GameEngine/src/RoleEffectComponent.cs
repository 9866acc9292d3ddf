/*
 * Spawns visual effects for one character. Every Release method pulls a GameObject by name from
 * the shared asset cache, moves it to Constant.EffectLayer and names it. It then either parents
 * the object to a bind point under the character's root transform or only places it in world
 * space. init must run first, because most methods read myTransform, the root taken from the
 * GameObjectComponent passed in. The methods that return a GameObject return null and log an error
 * when the cache has no such effect. The stop and enable helpers act on objects returned earlier,
 * and stopEffectImmediately finds them again by their GameObject name.
 */
using UnityEngine;
using System.Collections;
using com.galralor;

public class RoleEffectComponent {
	private GameObjectComponent objComponent;
	private Transform myTransform;
    /// <summary>
    /// Stays empty until init copies the component's name; the catch blocks log it to tell which
    /// character failed.
    /// </summary>
    private string objName = string.Empty;
	public RoleEffectComponent() {
	}

	public void init (GameObjectComponent p_component) {
		objComponent = p_component;
		myTransform = objComponent.ROOTTransform;
        objName = p_component.name;
	}

    /// <summary>
    /// Scratch reference reused by several methods to hold the NcAutoDestruct of whatever effect
    /// they are handling; its value carries no meaning between calls.
    /// </summary>
    private NcAutoDestruct NcAutoDestuctComponent;

    /// <summary>
    /// Attaches the effect to the bind point, or to the root with an error log when the bind point
    /// is missing. It sets m_fLifeTime to period, adding an NcAutoDestruct when the object lacks
    /// one. Unlike the other methods it names the object "&lt;root name&gt;_effect_&lt;name&gt;",
    /// so a lookup by the bare effect name will not find it.
    /// </summary>
    public GameObject ReleaseEffectInPeriod(string name, string bindPoint, float period) {
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null) {
            Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
            xffectObj.name = this.myTransform.name + "_effect_" + name;
            Transform tParent = Utility.findBindPoint(myTransform, bindPoint);
            if (tParent == null) {
                GenexLogger.LogError("The bind point:" + bindPoint + " not found use the transform point!");
                tParent = myTransform;
            }
            xffectObj.transform.parent = tParent;
            xffectObj.transform.localPosition = Vector3.zero;
            xffectObj.transform.localRotation = Quaternion.identity;
			NcAutoDestuctComponent = xffectObj.GetComponent<NcAutoDestruct>();
			if(NcAutoDestuctComponent != null)
			{
				NcAutoDestuctComponent.m_fLifeTime = period;
			}
			else
			{
				NcAutoDestuctComponent = xffectObj.AddComponent<NcAutoDestruct>();	
				NcAutoDestuctComponent.m_fLifeTime = period;
			}
			return xffectObj;
        }
        GenexLogger.LogError("The effect:" + name + " not found");
        return null;
    }

	/// <summary>
	/// Coroutine, so it does nothing until a MonoBehaviour starts it, since this class is not one.
	/// After delays seconds it attaches the effect at the root's origin and destroys it leftTime
	/// seconds later. For example, 0.5 and 2 show it from 0.5 s to 2.5 s after start. A missing
	/// effect is only logged.
	/// </summary>
	public IEnumerator ReleaseEffectWithDelay(string name, float delays,float leftTime) {
		yield return new WaitForSeconds(delays);
		GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
		if (xffectObj != null) {			
			Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
			xffectObj.name = name;
			xffectObj.transform.parent = myTransform;
			xffectObj.transform.localPosition = Vector3.zero;
			xffectObj.transform.localRotation = Quaternion.identity;
			yield return new WaitForSeconds(leftTime);
			GameObject.Destroy(xffectObj);
		}else{
			GenexLogger.LogError("The effect:" + name + " not found");				
		}


	}
	
	/// <summary>
	/// Parents the effect to the character root with zero local offset and rotation, so it follows
	/// the character from then on.
	/// </summary>
	public GameObject ReleaseEffect(string name) {
		GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
		if (xffectObj != null) {
			Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
			xffectObj.name = name;
			xffectObj.transform.parent = myTransform;
			xffectObj.transform.localPosition = Vector3.zero;
			xffectObj.transform.localRotation = Quaternion.identity;			
			return xffectObj;
		}
		GenexLogger.LogError("The effect:"+name+" not found");
		return null;
	}

    /// <summary>
    /// Places the effect at the root position and facing of obj's GameObjectComponent without
    /// parenting it, so it stays where it was put; this overload never reads myTransform.
    /// </summary>
    public GameObject ReleaseEffect(string name,GameObject obj) 
    {
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null) 
        {
            Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
            GameObjectComponent objComponent= obj.GetComponent<GameObjectComponent>();
            xffectObj.name = name;
            xffectObj.transform.position = objComponent.ROOTTransform.position;
            xffectObj.transform.forward = objComponent.ROOTTransform.forward;
            return xffectObj;
        }
        GenexLogger.LogError("The effect:" + name + " not found");
        return null;
    }

	/// <summary>
	/// World-space placement: the position comes from Utility.getHeightPosition applied to
	/// targetPoint and the facing from forword, with no parent set.
	/// </summary>
	public GameObject ReleaseEffect(string name, Vector3 targetPoint,Vector3 forword)  {
		GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null) {
            Utility.changeGameObjectLayer(xffectObj,Constant.EffectLayer);
            xffectObj.transform.position = Utility.getHeightPosition(targetPoint);
            xffectObj.transform.forward = forword;
            xffectObj.name = name;
            return xffectObj;
        }
		GenexLogger.LogError("The effect:"+name+" not found");
		return null;
	}

    /// <summary>
    /// Copies only the bind point's world position, falling back to the root without logging, and
    /// uses the given forword as facing. The effect is not parented, so it does not follow later
    /// movement.
    /// </summary>
    public GameObject ReleaseEffect(string name, string bindPoint, Vector3 forword)
    {
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null)
        {
            Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
            Transform tParent = Utility.findBindPoint(myTransform, bindPoint);
            if (tParent == null)
            {
                tParent = myTransform;
            }
            xffectObj.transform.position = tParent.position;
            xffectObj.transform.forward = forword;
            xffectObj.name = name;
            return xffectObj;
        }
        GenexLogger.LogError("The effect:" + name + " not found");
        return null;
    }

    /// <summary>
    /// Like the three-argument world overload, but leaves the cached object's rotation as it comes.
    /// </summary>
    public GameObject ReleaseEffect(string name, Vector3 targetPoint) {
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null) {
			Utility.changeGameObjectLayer(xffectObj,Constant.EffectLayer);
            xffectObj.transform.position = Utility.getHeightPosition(targetPoint);
            xffectObj.name = name;
            return xffectObj;
        }
		GenexLogger.LogError("The effect:"+name+" not found");
		return null;
	}


    /// <summary>
    /// Places the main effect as ReleaseEffect(name, targetPoint) does and hangs the tip under it,
    /// scaled on X and Z by radius with Y kept at 1; radius 3 gives a local scale of (3, 1, 3). A
    /// missing tip is only logged, and the main effect is still returned.
    /// </summary>
    public GameObject ReleaseEffectWithTip(string name, Vector3 targetPoint,string tipname,float radius) {
         GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
         if (xffectObj != null)
         {
             Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
             xffectObj.transform.position = Utility.getHeightPosition(targetPoint);
             xffectObj.name = name;

             GameObject tipObj = Game.assetsComponent.cacheComponent.getGameObject(null, tipname);
            if (tipObj != null)
            {

                tipObj.transform.parent = xffectObj.transform;
                tipObj.transform.localPosition = Vector3.zero;
                tipObj.transform.localRotation = Quaternion.identity;
                tipObj.transform.localScale = new Vector3(radius, 1,radius);
            }
            else
            {
                Debug.LogError("The tip not found : " + tipname);
            }
             return xffectObj;
         }
		GenexLogger.LogError("The effect:"+name+" not found");
		return null;
	}

    /// <summary>
    /// Here the tip object itself is scaled by radius on X and Z, rather than a child under another
    /// effect.
    /// </summary>
    public GameObject ReleaseSkillTip(string tipname, Vector3 targetPoint, float radius)
    {
         GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, tipname);
         if (xffectObj != null)
         {
             Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
             xffectObj.transform.position = Utility.getHeightPosition(targetPoint);
             xffectObj.transform.localScale = new Vector3(radius, 1, radius);
             xffectObj.name = tipname;
             return xffectObj;
         }
        GenexLogger.LogError("The effect:" + tipname + " not found");
        return null;
    }



    /// <summary>
    /// Uses targetPoint unchanged, skipping the Utility.getHeightPosition step the other
    /// world-space overloads apply.
    /// </summary>
    public GameObject ReleaseEffectWithPointHeight(string name, Vector3 targetPoint)
    {
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null)
        {
			Utility.changeGameObjectLayer(xffectObj,Constant.EffectLayer);
            xffectObj.transform.position = targetPoint;
            xffectObj.name = name;
            return xffectObj;
        }
        GenexLogger.LogError("The effect:" + name + " not found");
        return null;
    }

	/// <summary>
	/// Same attach steps as ReleaseEffect(name), but under the named bind point with a silent
	/// fallback to the root. Any exception from lookup or attaching is caught and logged with the
	/// effect name, objName and stack trace. Callers therefore get null both when the effect is
	/// missing and when something threw.
	/// </summary>
	public GameObject ReleaseEffect(string name,string bindPoint)  {
        	try {
	            		GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
	            		if (xffectObj != null) {
				Utility.changeGameObjectLayer(xffectObj,Constant.EffectLayer);
	                		xffectObj.name = name;
	                		Transform t = Utility.findBindPoint(myTransform, bindPoint);
	                		if (t == null) {
	                    			t = myTransform;
	                		}
	                		xffectObj.transform.parent = t;
	                		xffectObj.transform.localPosition = Vector3.zero;
	                		xffectObj.transform.localRotation = Quaternion.identity;
	                		return xffectObj;
	            		}
	            		GenexLogger.LogError("The effect:"+name+" not found");

        	}catch(System.Exception ex) {
           			if(string.IsNullOrEmpty(objName)) {
               				GenexLogger.LogError("Obj Name is null!");
           			}
            			GenexLogger.LogError(name+"-->"+objName+"--->"+ex.Message + ":" + ex.StackTrace);
		}

		return null;
	}

	// hard code, no need to care , no later changing ....
    /// <summary>
    /// only command skill use, no else...
    /// </summary>
    /// <param name="name"></param>
    /// <param name="bindPoint"></param>
    /// <returns></returns>
    public GameObject ReleaseCommondSkillEffect(string name, string bindPoint) {
        // Repeats the steps of the two-argument ReleaseEffect, including its catch-and-log path
        // and null result.
        try {
            GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
            if (xffectObj != null) {
                Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
                xffectObj.name = name;
                Transform t = Utility.findBindPoint(myTransform, bindPoint);
                if (t == null) {
                    t = myTransform;
                }
                xffectObj.transform.parent = t;
                xffectObj.transform.localPosition = Vector3.zero;
                xffectObj.transform.localRotation = Quaternion.identity;
                return xffectObj;
            }
            GenexLogger.LogError("The effect:" + name + " not found");

        }
        catch (System.Exception ex) {
            if (string.IsNullOrEmpty(objName)) {
                GenexLogger.LogError("Obj Name is null!");
            }
            GenexLogger.LogError(name + "-->" + objName + "--->" + ex.Message + ":" + ex.StackTrace);
        }

        return null;
    }

    /// <summary>
    /// Copies the bind point's world position and forward once, without parenting, so the effect is
    /// left in place when the character moves.
    /// </summary>
    public GameObject ReleaseEffectOfWorld(string name, string bindPoint) {
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null) {
            Utility.changeGameObjectLayer(xffectObj, Constant.EffectLayer);
            xffectObj.name = name;
            Transform t = Utility.findBindPoint(myTransform, bindPoint);
            if (t == null) {
                t = myTransform;
            }
            xffectObj.transform.forward = t.forward;
            xffectObj.transform.position = t.position;
            return xffectObj;
        }
        GenexLogger.LogError("The effect:" + name + " not found");
        return null;
    }

    /// <summary>
    /// Private coroutine that, after delays seconds, parents the effect to the root at zero offset
    /// but keeps its local rotation and never destroys it; a missing effect only raises a warning.
    /// </summary>
    private IEnumerator ReleaseEffectWithDelay(string name, float delays) {
        yield return new WaitForSeconds(delays);
        GameObject xffectObj = Game.assetsComponent.cacheComponent.getGameObject(string.Empty, name);
        if (xffectObj != null) {
			Utility.changeGameObjectLayer(xffectObj,Constant.EffectLayer);
            xffectObj.transform.parent = myTransform;
            xffectObj.transform.localPosition = Vector3.zero;
            xffectObj.name = name;
        } else {
            GenexLogger.LogWarning("can't find available effect in cache!:" + name);
        }
    }

    /// <summary>
    /// An inactive effect is destroyed at once. An active one that has an NcAutoDestruct gets its
    /// lifetime set to 0 instead of being destroyed here, and one without the component is
    /// destroyed. Null is ignored.
    /// </summary>
    public void stopEffect(GameObject effectObject) {
        if (effectObject!=null) {
            if (!effectObject.activeSelf) {
				GameObject.Destroy(effectObject);
				return ;
			}
			NcAutoDestuctComponent = effectObject.GetComponent<NcAutoDestruct>();
			if(NcAutoDestuctComponent!=null)
			{   
				NcAutoDestuctComponent.m_fLifeTime = 0;
			}
			else
			{
				GameObject.Destroy(effectObject);
			}
        }
    }
	
	/// <summary>
	/// Hides the effect without destroying it, so enableEffectObject can show it again; null is
	/// ignored.
	/// </summary>
	public void disableEffectObject(GameObject effectObj)
	{
		if(effectObj != null)
		{
			effectObj.SetActive(false);
		}
	}
	
	public void enableEffectObject(GameObject effectObj)
	{
		if (effectObj != null) {			
			effectObj.SetActive(true);
		}
	}
	
	/// <summary>
	/// Looks the effect up by GameObject name across the scene, so it finds only an object named
	/// exactly effectName, and just one of them when several share it. The object is destroyed only
	/// if it has an NcAutoDestruct; otherwise the method only logs.
	/// </summary>
	public void stopEffectImmediately(string effectName)
	{
		GameObject tObj = GameObject.Find(effectName);
		if(tObj!=null)
		{
        	NcAutoDestuctComponent = tObj.GetComponent<NcAutoDestruct>();
		    if(NcAutoDestuctComponent!=null)
		    {
				GameObject.Destroy(tObj);
				GenexLogger.LogError("success  stopEffectImmediately  ! :"+effectName);
		    }else{
				GenexLogger.LogError("can't get effect NcAutoDestuct script component ! :"+effectName);
			}
		}else{
				GenexLogger.LogError("can't find effect object! :"+effectName);
		}
	}

    /// <summary>
    /// Depth-first search for a descendant named pointName. An empty name returns t itself. Direct
    /// children are checked first through FindChild, then each child's subtree in index order, and
    /// the first match wins. Null means no descendant has that name.
    /// </summary>
    private Transform findBindPoint(Transform t,string pointName) { 
        if (string.IsNullOrEmpty(pointName)) {
            return t;
        }
        Transform findT = t.FindChild(pointName);
        if (findT != null) {
            return findT;
        }else {
            int childCount = t.childCount;
            for (int i = 0; i < childCount; ++i) {
                Transform comT = t.GetChild(i);
                findT = findBindPoint(comT,pointName);
                if (findT != null) {
                    return findT;
                }
            }
        }
        return null;
    }
}
