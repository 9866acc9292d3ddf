/*
 * Spawns named effect objects from a shared cache and places them relative to this object's
 * transform, one of its bind points, or a world point, then ends them later. Each release method
 * asks Game.assetsComponent.cacheComponent for an object by key and name, moves it onto
 * Constant.EffectLayer, renames it to the requested name, and positions it. A null return with a
 * logged error means the cache gave nothing back. myTransform must be set by Start or init before
 * any release call.
 */
using UnityEngine;

public class SkillEffectComponent : MonoBehaviour
{
	/// <summary>
	/// Anchor used by the release methods; it stays null until Start or init runs.
	/// </summary>
	private Transform myTransform;	
	/// <summary>
	/// Shared by both stop methods, so it only holds the component found by the most recent stop
	/// call.
	/// </summary>
	private NcAutoDestruct NcAutoDestuctComponent;
	private string objName = string.Empty;//display game object name
	/// <summary>
	/// Passed as the first argument of every cache lookup, together with the effect name.
	/// </summary>
	private string key = string.Empty;
	
	void Start()
	{	
		myTransform = transform;
	}
	/// <summary>
	/// Lets a caller set myTransform straight away instead of waiting for Start, for example right
	/// after adding the component.
	/// </summary>
	public void init(){
		myTransform = transform;
	}
	
	//release effect attached to this transform
	public GameObject ReleaseEffect (string name)
	{
		GameObject effectObj = Game.assetsComponent.cacheComponent.getGameObject(key,name);
		if(effectObj != null)
		{
			Utility.changeGameObjectLayer(effectObj,Constant.EffectLayer);
			effectObj.name = name;
			// Parenting and then zeroing the local position and rotation keeps the effect glued to
			// this object as it moves.
			effectObj.transform.parent = myTransform;
			effectObj.transform.localPosition = Vector3.zero;
			effectObj.transform.localRotation = Quaternion.identity;
			
			return effectObj;
		}
		Debug.LogError("The effect:" + name + " not found");
		return null;
	}	
	
	public GameObject ReleaseEffect(string name,Vector3 targetPoint,Vector3 forword)
	{
		GameObject effectObj = Game.assetsComponent.cacheComponent.getGameObject(key,name);
		if(effectObj != null)
		{
			Utility.changeGameObjectLayer(effectObj,Constant.EffectLayer);	
			// Unlike ReleaseEffectWithPointHeight, the target point goes through
			// Utility.getHeightPosition before the effect is placed.
			effectObj.transform.position = Utility.getHeightPosition(targetPoint);
			effectObj.transform.forward = forword;
			effectObj.name = name;
			return effectObj;
		}
		Debug.LogError("The effect:" + name + " not found");
		return null;
	}
	
	public GameObject ReleaseEffect(string name,string bindPoint,Vector3 forword)
	{
		GameObject effectObj = Game.assetsComponent.cacheComponent.getGameObject(key,name);
		if(effectObj != null)
		{
			Utility.changeGameObjectLayer(effectObj,Constant.EffectLayer);	
			// If the bind point is not found, the effect falls back to this object's own position
			// so it still appears.
			Transform tempTransform = Utility.findBindPoint(myTransform, bindPoint);
			if(tempTransform == null)
				tempTransform = myTransform;
			
			effectObj.transform.position = tempTransform.position;
			effectObj.transform.forward = forword;		
			effectObj.name = name;
			return effectObj;
		}		
		Debug.LogError("The effect:" + name + " not found");
		return null;
		
	}	
	
	
	//release the effect without forward
	public GameObject ReleaseEffect(string name,Vector3 targetPoint)
	{
		GameObject effectObj = Game.assetsComponent.cacheComponent.getGameObject(key,name);
		if(effectObj != null)
		{
			Utility.changeGameObjectLayer(effectObj,Constant.EffectLayer);	
			effectObj.transform.position = Utility.getHeightPosition(targetPoint);
			effectObj.name = name;
			return effectObj;
		}
		Debug.LogError("The effect:" + name + " not found");
		return null;
	}
	
	public GameObject ReleaseEffectWithPointHeight(string name,Vector3 targetPoint)
	{
		GameObject effectObj = Game.assetsComponent.cacheComponent.getGameObject(key,name);
		if(effectObj != null)
		{
			Utility.changeGameObjectLayer(effectObj,Constant.EffectLayer);	
			effectObj.transform.position = targetPoint;
			effectObj.name = name;
			return effectObj;
		}
		Debug.LogError("The effect:" + name + " not found");
		return null;
	}
	
	
	
	public GameObject ReleaseEffectOfWorld(string name,string bindPoint)
	{
		GameObject effectObj = Game.assetsComponent.cacheComponent.getGameObject(key,name);
		if(effectObj != null)
		{
			Utility.changeGameObjectLayer(effectObj,Constant.EffectLayer);	
			effectObj.name = name;
			Transform tempTransform = Utility.findBindPoint(myTransform, bindPoint);
			if(tempTransform == null)
				tempTransform = myTransform;
			
			// Parenting to the bind point and zeroing the local values copies its world position
			// and rotation. Unparenting afterwards leaves the effect at that spot, so it no longer
			// follows the character.
			effectObj.transform.parent = tempTransform;
			effectObj.transform.localPosition = Vector3.zero;
			effectObj.transform.localRotation = Quaternion.identity;
			effectObj.transform.parent = null;			
			
			return effectObj;
		}
		Debug.LogError("The effect:" + name + " not found");
		return null;
	}
	
	
	public void stopEffect(GameObject effectObject)
	{
		if(effectObject != null)
		{
			NcAutoDestuctComponent = effectObject.GetComponent<NcAutoDestruct>();
			if(NcAutoDestuctComponent != null)
			{
				// A zero lifetime hands removal over to NcAutoDestruct. Objects without that
				// component are destroyed directly.
				NcAutoDestuctComponent.m_fLifeTime = 0;
			}
			else
			{
				Destroy(effectObject);
			}
		}
	}
	
	//by name find effect stop it
	public void stopEffectImmediately(string effectName)
	{
		// Searches the whole scene and takes the first active match by name. Releases rename
		// effects to their effect name, so several objects can share the same name.
		GameObject effectObject = GameObject.Find(effectName);
		if(effectObject != null)
		{
			NcAutoDestuctComponent = effectObject.GetComponent<NcAutoDestruct>();									
			// Only objects that carry NcAutoDestruct are destroyed here; any other object is left
			// in place and an error is logged.
			if(NcAutoDestuctComponent != null)
			{
				Destroy(effectObject);
				Debug.LogError("success  stopEffectImmediately  ! :" + effectName);
			}
			else
			{
				Debug.LogError("can't get effect NcAutoDestuct script component ! :" + effectName);
			}		
		}
		else
		{
			Debug.LogError("can't find effect object! :" + effectName);
		}
	}
	
	// 查找绑定点 
	private Transform findBindPoint(Transform t, string pointName)
	{
		// Depth-first search: an empty name returns the starting transform, a direct child match
		// wins next, then each child subtree is searched in order. Returns null if the name is
		// found nowhere.
		if (string.IsNullOrEmpty(pointName))
			return t;
		
		Transform newT = t.FindChild(pointName);
		
		if (newT != null)
			return newT;
		
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			newT = findBindPoint(child, pointName);
			
			if (newT != null)
				return newT;
		}
		
		return null;
	}
	
}
