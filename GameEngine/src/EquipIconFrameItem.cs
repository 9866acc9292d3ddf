/*
 * Shows an equipment icon inside a decorative frame, or a placeholder background when the slot is
 * empty. UpdateView looks up the item's small icon path and takes the texture from the shared
 * texture cache if it is already there. Otherwise it first loads the texture in a coroutine and
 * then assigns it. Clear reverses the visibility and stops any pending load.
 */
using UnityEngine;
using com.galralor;
using System.Collections;

public class EquipIconFrameItem : MonoBehaviour {
   /// <summary>
   /// non thing data bg
   /// </summary>
   public UISprite noDataBgSprite;
   // just a frame,use to decorate equipment.
   public UISprite frameSprite;
   
   public UITexture equipTex;
   
   public string equipID { get; private set; }
   
   public void UpdateView(string equipId_){
       equipID = equipId_;
       EquipmentInfoConfig config = DataCache.GetAsset<EquipmentInfoConfig>(equipId_);
       if(Game.autoTextureComponent.Contains(config.iconSmall)){
             equipTex.mainTexture = Game.autoTextureComponent.Retain(config.iconSmall);
       }
       else{
             this.LoadImage(config.iconSmall);			
       }
       // Visibility switches at once, so with an uncached icon the frame shows before the
       // coroutine assigns the texture.
       noDataBgSprite.alpha = 0;
       equipTex.alpha = 1;
       frameSprite.alpha = 1;
    }
   
   // clear data
   public void Clear(){
      // Stopping coroutines first keeps a pending load from assigning a texture after the slot was
      // cleared.
      this.StopAllCoroutines();
      noDataBgSprite.alpha = 1;
      equipTex.alpha = 0;
      frameSprite.alpha = 0;
      equipID = null;
      equipTex.mainTexture = null;
   }
   
   private void LoadImage(string path){
        this.StartCoroutine(this._LoadImage(path));
    }
    
    private IEnumerator _LoadImage(string path) {
			yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(path));
			equipTex.mainTexture = Game.autoTextureComponent.Retain (path);
	}
}
