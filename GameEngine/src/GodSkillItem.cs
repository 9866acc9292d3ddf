/*
 * Toggle entry in a god skill list: when its toggle turns on, it passes the talent at m_Index to
 * godSkills and plays a click sound.
 */
using UnityEngine;

public class GodSkillItem : MonoBehaviour {
    
    public UILabel uiName;
    
    public UITexture uiTexture;
    
    public UITexture uiTextureHead;
    
    public SummonerGodSkills godSkills;

    public int m_Index;
    private UIToggle m_uiTog;

	void Start () {
	    m_uiTog = GetComponent<UIToggle>();
		EventDelegate.Add (m_uiTog.onChange, Change);
	}

	void OnDestroy() 
    {
		EventDelegate.Remove (m_uiTog.onChange, Change);
	}
	
	void Change () {
	    // Reacts only to the toggle becoming on, not off, and ignores changes while the component
	    // is disabled; m_Index must be a valid index into talentList.
	    if (m_uiTog.value && this.enabled) {
            godSkills.UpdateItem(Game.assetsComponent.talentList[m_Index] ,Game.assetsComponent.talentList[m_Index].showName , m_Index);
			Game.audioComponent.playButtonClickSound();
		}
	}
}
