/*
 * Clickable game mode tab whose enabled state lives in its BoxCollider and whose selected state is
 * drawn by swapping the sprite and the label colour. Clicks go to the onClick action. The static
 * current points at this item only while that action runs, so a shared handler can tell which tab
 * was clicked.
 */
using UnityEngine;

public class TeamRoomModeItem : MonoBehaviour {
    public UISprite sprite;
    public UILabel label;
    public bool disEnble;
    public int gameMode { get; set; }
    public static TeamRoomModeItem current;
    [System.NonSerialized]
    [HideInInspector]
    public System.Action onClick;

    bool mIsSelected = false;
    public bool IsEnable{ 
       get{
            var collider = this.boxCollider;
            // The tab counts as disabled when there is no BoxCollider, and the setter then changes
            // nothing.
            if(collider && collider.enabled){
            return true;
           }
            return false;
       }
       set{
            var collider = this.boxCollider;
            if(collider != null){
              collider.enabled = value;
              SetEnableStatus(value);
            }
       }
    }
    
    public bool IsSelected { 
       get{ return mIsSelected; }
       set{
            // Selection changes are ignored while the tab is disabled.
            if(IsEnable){
              mIsSelected = value;
              SetSelectStatus(value);
            }
       }
    }
    
    BoxCollider mBoxCollider;
    BoxCollider boxCollider{
       get{
           // A non-box or missing collider yields null, so the lookup is repeated on each access.
           if(mBoxCollider == null){
             mBoxCollider = this.collider as BoxCollider;
           }
           return mBoxCollider;
       }
    }
    
    void SetSelectStatus(bool toggled){
        if(toggled){
           sprite.spriteName = "RoomModeActivated";
           label.color = new Color(1f,1f,1f,1f);
        }
        else{
           sprite.spriteName = "RoomModeDeactivated";
           label.color = new Color(0.5f,0.5f,0.5f,1f);
        }
    }
    
    void SetEnableStatus(bool enable){
        if(enable){
           label.color = new Color(1f,1f,1f,1f);
        }
        else{
           label.color = new Color(0.5f,0.5f,0.5f,1f);
        }
    }
    void OnClick () 
    {
        // disEnble blocks clicks independently of the collider state.
        if(disEnble)return;
		current = this;
		if (onClick != null) onClick();
		current = null;
	}
}
