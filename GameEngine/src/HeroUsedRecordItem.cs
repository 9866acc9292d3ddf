using UnityEngine;
using com.galralor;

/// <summary>
/// Hero used record item.
/// </summary>
public class HeroUsedRecordItem : MonoBehaviour {
    /// <summary>
    /// no data game object
    /// </summary>
    public GameObject noDataObject;
    
    /// <summary>
    /// has data game object.
    /// </summary>
    public GameObject hasDataObject;
    
	/// <summary>
	/// hero head texture
	/// </summary>
	public UITexture heroHeadTex;
	
	/// <summary>
	/// hero title name label.
	/// </summary>
	public UILabel heroTitleNameLbl;
	
	/// <summary>
	/// hero used times label
	/// </summary>
	public UILabel heroUsedTimesLbl;
	
	/// <summary>
	/// update view by useheroproperty
	/// </summary>
	/// <param name='property'>
	/// Property.
	/// </param>
	public void UpdateView(UseHeroProperty property){
	    // Assumes a config exists for the hero name; a missing one throws on the next line.
	    HeroInfoConfig heroInfo = Game.assetsComponent.getHeroInfoConfigForID(property.HeroName);
		AutoTextureManager.ReleaseUITexture(heroHeadTex);
		heroHeadTex.mainTexture = Game.autoTextureComponent.Retain(heroInfo.iconSmall);
		heroTitleNameLbl.text = string.Format("{0}:{1}",Utility.LocalString(heroInfo.title),Utility.LocalString(heroInfo.showName));
		// Shows e.g. "<localised 100504>:12" for a hero used 12 times.
		heroUsedTimesLbl.text = string.Format("{0}:{1}",Utility.LocalString ("100504"),property.UseTimes);
		// Show the data view before hiding the placeholder, the reverse of Clear.
		ActivateObject(hasDataObject,true);
		ActivateObject(noDataObject,false);
	}
	
	/// <summary>
	/// clear view data
	/// </summary>
	public void Clear(){
	   AutoTextureManager.ReleaseUITexture(heroHeadTex);
	   heroHeadTex.mainTexture = null;
	   heroTitleNameLbl.text = null;
	   heroUsedTimesLbl.text = null;
	   ActivateObject(noDataObject,true);
	   ActivateObject(hasDataObject,false);
	}
	
	void OnDestroy(){
	   AutoTextureManager.ReleaseUITexture(heroHeadTex);
	}
	
	/// <summary>
	/// activate game object (like GameObject.SetActive(active)) 
	/// </summary>
	/// <param name='go'>
	/// Go.
	/// </param>
	/// <param name='active'>
	/// Active.
	/// </param>
	private void ActivateObject(GameObject go,bool active){
	     // Skips null objects and calls SetActive only when the state actually changes.
	     if(go != null && go.activeSelf != active){
	         go.SetActive(active);
	     }
	}
}
