/*
 * Shows a unit's health as the value of a UISlider, refreshed every half second. init caches the
 * host component, its properties and the slider on this GameObject, and it must run before the
 * first throttled Update. While the unit is invisible or dead, the bar is hidden by scaling it to
 * zero rather than deactivating it, so Update keeps running.
 */
using UnityEngine;

public class ObjectBloodComponent : BloodComponent
{
    private UISlider bloodProgressBar;

    private Transform myTransfrom;

    private GameObjectComponent component;//宿主组件

    private GameObjectProperty property;  //单位属性
    private GameObjectProperty originalProperty;     //单位属性原始값
    private float updatePeriod = 0.5f;

    void Awake()
    {
        myTransfrom = transform;
    }

    void Update()
    {
        updatePeriod -= Time.deltaTime;
        if (updatePeriod > 0)
        {
            return;
        }

        if (component != null && component.IsVisible && component.IsAlive)
        {

            myTransfrom.localScale = Vector3.one;

            // A maximum hp of zero or less shows an empty bar instead of dividing by it.
            if (originalProperty.hp > 0)
            {
                bloodProgressBar.value = property.hp / originalProperty.hp;
            }
            else
            {
                bloodProgressBar.value = 0;
            }
        }
        else
        {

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


        bloodProgressBar = GetComponent<UISlider>();
        if (originalProperty.hp > 0)
        {
            bloodProgressBar.value = property.hp / originalProperty.hp;
        }
        else
        {
            bloodProgressBar.value = 0;
        }
    }
}
