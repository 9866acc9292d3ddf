/*
 * Drives a health bar and a remaining-life bar for a unit's overhead display. init binds the host
 * component and its current and original properties, and it must run before Update reads them.
 * Update refreshes the bars every half second. While the unit is invisible or dead, Update hides
 * the display by scaling it to zero.
 */
using UnityEngine;

public class EyeBloodComponent : MonoBehaviour
{
    public UISprite bloodProgressBar;
    public UISprite lifeProgressBar;

    private Transform myTransfrom;

    private GameObjectComponent component;//宿主组件

    private GameObjectProperty property;  //单位属性
    private GameObjectProperty originalProperty;   

    /// <summary>
    /// Remaining life, which drops by 1000 per second of Time.deltaTime. lifeProgressBar shows it
    /// as a share of originalProperty.LiveTime.
    /// </summary>
    private float liftTime = 0;

    private float updatePeriod = 0.5f;

    void Awake()
    {
        myTransfrom = transform;
    }

    void Update()
    {
        updatePeriod -= Time.deltaTime;
        // The countdown runs every frame, outside the half-second throttle. For example, with
        // LiveTime 10000, after four seconds liftTime is 6000 and the bar shows 0.6.
        liftTime -= Time.deltaTime*1000;
        if (updatePeriod > 0)
        {
            return;
        }

        if (component != null && component.IsVisible && component.IsAlive)
        {
            myTransfrom.localScale = Vector3.one;

            if (originalProperty.hp > 0)
            {
                bloodProgressBar.fillAmount = property.hp / originalProperty.hp;
            }
            else
            {
                bloodProgressBar.fillAmount = 0;
            }
            if (lifeProgressBar != null)
            {
                if (liftTime > 0)
                {
                    lifeProgressBar.fillAmount = liftTime / originalProperty.LiveTime;
                }
                else
                {
                    lifeProgressBar.fillAmount = 0;
                }
            }

        }        
        else
        {
            // Scaling to zero keeps the GameObject active, so Update keeps running and can restore
            // the bar when the unit is visible and alive again.
            myTransfrom.localScale = Vector3.zero;
        }        
        updatePeriod = 0.5f;
    }

    public void init(GameObjectComponent p_component)
    {
        myTransfrom = transform;
        component = p_component;

        property = p_component.property;
        originalProperty = p_component.originalProperty;
        liftTime = property.LiveTime;

        // Both bars are set here only when both sprites are assigned.
        if (bloodProgressBar != null && lifeProgressBar != null)
        {
            if (originalProperty.hp > 0)
            {
                bloodProgressBar.fillAmount = property.hp / originalProperty.hp;
            }
            else
            {
                bloodProgressBar.fillAmount = 0;
            }
            if (property.LiveTime > 0)
            {
                lifeProgressBar.fillAmount = property.LiveTime / originalProperty.LiveTime;
            }
            else
            {
                lifeProgressBar.fillAmount = 0;
            }
        }
    }
}
