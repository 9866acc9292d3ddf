/*
 * Drives a skill button's cooldown display and its pulsing tip sprite every frame. The Count
 * setter starts a cooldown given in milliseconds, and Update counts it down by frame time, filling
 * the slider and label. Setting Tip restarts a one-second grow animation of the tip sprite. init
 * stores the skill data and looks up the fight panel, which the click handler checks along with
 * the cooldown.
 */
using UnityEngine;
using com.galralor;

public class MonsterButton : MonoBehaviour
{
    public UILabel countText;
    public UISlider cdSlider;
    public UIImageButton attackBtn;
    public UISprite tipSprite;

    private float progressValue;
    private float fullCD;
    private float leftCD;
    private int level = 1;

    private SkillBasicData basic;
    private float tipCD;
    private FightPanelComponent panelComponent;

	void Start ()
    {
	}
	
	void Update ()
    {
        if (leftCD > 0f)
        {
            leftCD -= Time.deltaTime;
            if (leftCD > 0f) {
                cdSlider.value = leftCD / fullCD;
                // Adding 0.5 before rounding makes partial seconds count up, so 2.3 s left shows
                // 3.
                countText.text = Mathf.RoundToInt(leftCD + 0.5f).ToString();
            } else {				 
				// The cooldown ran out this frame, so both times are zeroed and any later Count
				// value is accepted.
				countText.text = string.Empty;
                cdSlider.value = 0f;
                fullCD = 0f;
                leftCD = 0f;
			}
		} else {
            countText.text = string.Empty;
            cdSlider.value = 0f;
        }


        if (tipCD > 0f){
            tipCD -= Time.deltaTime;
            // tipCD falls from 1 to 0, so the sprite grows from 90 to 110; for example, 0.5 gives
            // 100.
            tipSprite.width = Mathf.RoundToInt(90f + 20f * (1f - tipCD));
            tipSprite.height = Mathf.RoundToInt(90f + 20f * (1f - tipCD)); 
        } else {
            tipSprite.width = 100;
            tipSprite.height = 100;
        }
	}

    
    public void init(SkillBasicData p_basic){
        basic = p_basic;
        panelComponent = FindObjectOfType(typeof(FightPanelComponent)) as FightPanelComponent;
    }


    public float Tip {
        get {
            return tipCD;
        }
        set {
            // The assigned value is ignored, and any assignment restarts the pulse at one second.
            tipCD = 1f;
        }
    }
    
    public float Count {
        get{
            return leftCD;
        }
        set {
            // A value of 5000 gives 5 seconds, and a shorter value than what remains is ignored.
            if (leftCD < value / 1000f) {
                fullCD = value / 1000f;
                leftCD = fullCD;

            }
        }    
    }    
   
  

    /// <summary>
    /// Logs an error and returns when init found no panel or a cooldown is still running.
    /// </summary>
    void monsterButtonOnClick() {
        if (panelComponent == null) {
            GenexLogger.LogError("Fight Panel not found!");
            return;
        }

        if (leftCD > 0f) {
            GenexLogger.LogError("Cd not allow");
            return;
        }    
    }

}
