/*
 * Hero icon with a free marker and a selection callback, built on HeroIconItem's heroID and
 * heroTex. It starts with the free marker hidden and a tinted texture, and UpdateView restores
 * full colour for the matching hero.
 */
using UnityEngine;
using com.galralor;

public class HeroIconFrameItem : HeroIconItem {
   /// <summary>
   /// free sprite
   /// </summary>
   public UISprite freeSprite;
   // select hero callback
   public OnSelectHero onSelect;
   
   protected override void OnInitView(){
       freeSprite.alpha = 0;
       Color color = heroTex.color;
       // Zeroing only the red channel tints the texture until UpdateView resets it to white.
       color.r = 0;
       heroTex.color = color;
   }
   
   public void UpdateView(string heroId_,bool isFree_){
        // A mismatched id logs an error and leaves the view untouched.
        if(heroID != heroId_){
           GenexLogger.LogError(string.Format("different heroid, {0} != {1}",heroID,heroId_));
           return;
        }
        freeSprite.alpha = isFree_ ? 1 : 0;
        heroTex.color = Color.white;
   }
   
   void OnClick(){
         if(this.onSelect != null){
           this.onSelect(heroID);
        }
        // The click sound plays even when no callback is set.
        Game.audioComponent.playButtonClickSound();
   }
   
   /// <summary>
   /// On select hero
   /// </summary>
   public delegate void OnSelectHero(string heroId);
}
