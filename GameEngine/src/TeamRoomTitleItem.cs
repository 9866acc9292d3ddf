/*
 * Title bar for a team room that shows which draft phase is active and two camp groups.
 * UpdateTitleSegmentByGameMode picks the active phase segment from RoomModel's phase and
 * teamRoomType. UpdateView then restyles only the segments that are active, highlighting the
 * current phase and dimming the others, and shows or hides the camp groups. Awake starts with both
 * notice flags true and both camp groups hidden. NotifyNotice writes text to the camp labels whose
 * flags are set.
 */
using UnityEngine;

public class TeamRoomTitleItem : MonoBehaviour {
    // camp a
    public GameObject campA_Group;
    public UILabel campA_Label;
    public UISprite campA_Background;
    // camp b
    public GameObject campB_Group;
    public UILabel campB_Label;
    public UISprite campB_Background;
    // ban hero phase
    public GameObject banHeroPhaseTrans;
    public UILabel banHeroLabel;
    public UISprite banHeroBgSprite;
    public UISprite SelectA;
    public UISprite SelectB;
    // select hero phase
    public GameObject selectHeroPhaseTrans;
    public UILabel selectHeroPhaseLabel;
    // adjustment phase
    public GameObject adjustmentPhaseTrans;
    // other member variance
    bool mAllowCampA;
    bool mAllowCampB;
    
    public bool allowCampA{
       get{
            return mAllowCampA;
       }
    }
    
    public bool allowCampB{
       get{
           return mAllowCampB;
       }
    }
    
    void Awake(){
        InitStatus();
    }
    
    void InitStatus(){
        mAllowCampA = true;
        mAllowCampB = true;
        // Passing false, false hides both camp groups until UpdateView is called with other
        // values.
        UpdateView(false,false);
    }
    
    /// <summary>
    /// The parameters shadow the allowCampA and allowCampB properties: they only set camp group
    /// visibility and leave the flags that NotifyNotice reads unchanged.
    /// </summary>
    public void UpdateView(bool allowCampA,bool allowCampB){
        UpdateTitleStatus();
        UpdateCampStatus(allowCampA,allowCampB);
    }
    
    public void UpdateTitleSegmentByGameMode(){
        // Adjustment phase takes precedence over teamRoomType; type values other than 1, 2 or 3
        // leave all three segments as they were.
        if(RoomModel.Instance.roomPhase == RoomModel.RoomPhase.Adjustment){
            banHeroPhaseTrans.SetActive(false);
            selectHeroPhaseTrans.SetActive(false);
            adjustmentPhaseTrans.SetActive(true);
         }
         else{
            if(RoomModel.Instance.teamRoomType == 1){
                banHeroPhaseTrans.SetActive(true);
                selectHeroPhaseTrans.SetActive(false);
                adjustmentPhaseTrans.SetActive(false);
                // iswho becomes true when banHeroWhoseTurn equals any listed player's name; a
                // match shows SelectA and hides SelectB, and no match shows SelectB.
                bool iswho = false;
                foreach(var item in RoomModel.Instance.getRoomPlayersList()){
                    if(string.Equals(RoomModel.Instance.banHeroWhoseTurn,item.Value.name)){
                        iswho = true;
                        break;
                    }
                }
                if(iswho){
                    SelectA.gameObject.SetActive(true);
                    SelectB.gameObject.SetActive(false);
                }else{
                    SelectA.gameObject.SetActive(false);
                    SelectB.gameObject.SetActive(true);
                }
            }
            else if(RoomModel.Instance.teamRoomType == 2){
                // Types 2 and 3 both show only the select segment.
                banHeroPhaseTrans.SetActive(false);
                selectHeroPhaseTrans.SetActive(true);
                adjustmentPhaseTrans.SetActive(false);
            }
            else if(RoomModel.Instance.teamRoomType == 3){
                banHeroPhaseTrans.SetActive(false);
                selectHeroPhaseTrans.SetActive(true);
                adjustmentPhaseTrans.SetActive(false);
            }
         }
    }
    
    public void NotifyNotice(string content){
        // InitStatus sets both flags true, so after Awake a notice goes to both labels.
        if(allowCampA){
           campA_Label.text = content;
        }
        if(allowCampB){
           campB_Label.text = content;
        }
    }
    
    void UpdateTitleStatus(){
        // The segment activation set by UpdateTitleSegmentByGameMode decides which of these steps
        // do anything.
        UpdateBanHeroStatus();
        UpdateSelectHeroStatus();
        UpdateAdjustmentStatus();
    }
    
    void UpdateBanHeroStatus(){
        if(banHeroPhaseTrans.activeSelf){
            // During BanHero the background becomes HeroTitleRedBg with full label alpha; in any
            // other phase it is HeroTitleGrayBg with alpha 0.5.
            bool val = RoomModel.Instance.roomPhase == RoomModel.RoomPhase.BanHero;
            banHeroBgSprite.spriteName = GetPhaseBgSpriteName(val);
            banHeroLabel.alpha = GetPhaseLabelAlpha(val);
        }
    }
    
    void UpdateSelectHeroStatus(){
        if(selectHeroPhaseTrans.activeSelf){
            // The select segment has no background swap, only the label alpha.
            bool val = RoomModel.Instance.roomPhase == RoomModel.RoomPhase.SelectHero;
            selectHeroPhaseLabel.alpha = GetPhaseLabelAlpha(val);
        }
    }
    
    void UpdateAdjustmentStatus(){
        if(adjustmentPhaseTrans.activeSelf){
            bool val = RoomModel.Instance.roomPhase == RoomModel.RoomPhase.Adjustment;
        }
    }
    
    void UpdateCampStatus(bool allowLeft,bool allowRight){
        UpdateCampA(allowLeft);
        UpdateCampB(allowRight);
        UpdateCampAnimation();
    }
    
    void UpdateCampA(bool val){
        campA_Group.SetActive(val);
    }
    
    void UpdateCampB(bool val){
        campB_Group.SetActive(val);
    }
    
    void UpdateCampAnimation(){
    }
    
    string GetPhaseBgSpriteName(bool val){
       // With val true the name comes from the current phase, which is null for a phase outside
       // the three handled.
       return val ? GetSpriteNameByRoomPhase() : "HeroTitleGrayBg";
    }
    
    float GetPhaseLabelAlpha(bool val){
       return val ? 1.0f : 0.5f;
    }
    
    Color GetColorByRoomPhase(){
        switch(RoomModel.Instance.roomPhase){
        // Red for BanHero, green for SelectHero, amber for Adjustment; any other phase falls back
        // to white.
        case RoomModel.RoomPhase.BanHero:return new Color(0.87f,0.0f,0.0f);
        case RoomModel.RoomPhase.SelectHero:return new Color(0.325f,1f,0.0f);
        case RoomModel.RoomPhase.Adjustment:return new Color(0.87f,0.77f,0.0f);
        }
        return Color.white;
    }
    
    string GetSpriteNameByRoomPhase(){
        switch(RoomModel.Instance.roomPhase){
        case RoomModel.RoomPhase.BanHero:return "HeroTitleRedBg";
        case RoomModel.RoomPhase.SelectHero:return "HeroTitleGreenBg";
        case RoomModel.RoomPhase.Adjustment:return "HeroTitleYellowBg";
        }
        return null;
    }
}
