/*
 * Overhead status display for a player-owned unit. It shows health and mana sliders, level,
 * nickname, an ultimate-ready indicator, a trailing health bar and tick marks along the health
 * bar. init binds the host component, looks up the owning player for the nickname and camp, and
 * builds the tick marks. LateUpdate refreshes the values every half second, or hides the display
 * by scaling it to zero. Update runs every frame to slide the trailing bar and to rebuild the
 * ticks when maximum hp changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class RoleBloodComponent : BloodComponent
{
    public static string Line = "UI/Blood/Line";
    public UISlider bloodProgressBar;
    public UISlider magicProgressBar;

    public UILabel herolevel;
    public UILabel userName;
    public UISprite daZhaoSprite;
    public UISprite noSkillSprite;

    private Transform myTransfrom;

    private GameObjectComponent component;//宿主组件

    private GameObjectProperty property;  //单位属性
    private GameObjectProperty originalProperty;   //单位属性

    /// <summary>
    /// Maximum hp that the tick marks were last built for; InitLine does nothing while it is
    /// unchanged. Because it starts at 0, a unit with zero maximum hp never gets ticks.
    /// </summary>
    private float lastHp = 0;

    public UISlider bloodProgressBarBalck;

    private UIFollowTarget follow = null;

    private float updatePeriod = 0.5f;

    private bool isSameCamp = true;

    private List<GameObject> LineList = new List<GameObject>();

    void Awake()
    {
        myTransfrom = transform;
    }

    void LateUpdate()
    {
        updatePeriod -= Time.deltaTime;
        if (updatePeriod > 0)
        {
            return;
        }

        if (component != null && component.IsVisible && component.IsAlive)
        {

            myTransfrom.localScale = Vector3.one;

            if (originalProperty.hp > 0)
            {
                bloodProgressBar.value = property.hp / originalProperty.hp;
            }
            else
            {
                bloodProgressBar.value = 0;
            }

            if (originalProperty.mp > 0)
            {
                magicProgressBar.value = property.mp / originalProperty.mp;
            }
            else
            {
                magicProgressBar.value = 0;
            }

            herolevel.text = (property.level.ToString());

            // The indicator follows skill index 3 only for allied units at level 4 or above that
            // have at least four skills. Every other case shows the no-skill sprite.
            if (daZhaoSprite != null && noSkillSprite != null && property.level >= 4 && property.skillsList.Count > 3 && isSameCamp)
            {
                SkillStatus status = property.skillsList[3];
                if (status.cd > 0)
                {
                    daZhaoSprite.enabled = false;
                    noSkillSprite.enabled = true;
                }
                else
                {
                    daZhaoSprite.enabled = true;
                    noSkillSprite.enabled = false;
                }
            }
            else
            {
                if (daZhaoSprite != null)
                {
                    daZhaoSprite.enabled = false;
                }
                if (noSkillSprite != null)
                {
                    noSkillSprite.enabled = true;
                }
            }
        }
        else
        {
            myTransfrom.localScale = Vector3.zero;
        }
        updatePeriod = 0.5f;
    }
    private void Update()
    {

        InitLine();
        // The trailing bar falls by half the full bar per second until it meets health. For
        // example, going from 1.0 to 0.4 takes 1.2 seconds. When health rises, it jumps up at
        // once.
        if (bloodProgressBarBalck.value> bloodProgressBar.value)
        {
            bloodProgressBarBalck.value -= Time.deltaTime / 2; 
            if (bloodProgressBarBalck.value<=bloodProgressBar.value)
            {
                bloodProgressBarBalck.value = bloodProgressBar.value;
            }
        }
        else
        {
            bloodProgressBarBalck.value = bloodProgressBar.value;
        }



    }
    public void init(GameObjectComponent targetComponent)
    {
        myTransfrom = transform;
        component = targetComponent;
        property = targetComponent.property;
        originalProperty = targetComponent.originalProperty;


        bloodProgressBar.value = property.hp / originalProperty.hp;
        bloodProgressBarBalck.value = bloodProgressBar.value;
        magicProgressBar.value = property.mp / originalProperty.mp;
        herolevel.text = property.level.ToString();

        
        PlayerInfoInGame player = null;
        // This is an exact type match. Summons are looked up by their summoner's name, and all
        // other units by their own GameObject name.
        if (targetComponent.GetType() == typeof(GameSummonComponent))
        {
            player = RoomModel.Instance.GetPlayer(((GameSummonComponent)targetComponent).summoner);
        }
        else {
			player = RoomModel.Instance.GetPlayer(targetComponent.name);
        }
        if (player!=null && userName!=null)
        {
            userName.text = player.nickName;
        }else
        {
			com.galralor.GenexLogger.LogError(targetComponent.name + " ---> blood get nick name is null");
        }

		// Units whose player is not found keep isSameCamp as true.
		if (player!=null && !Utility.IsFriendSide(player.selectedCamp))
		{
            isSameCamp = false;
		}
        InitLine();
        
    }

    public void InitLine()
    {
        if (lastHp == originalProperty.hp)
        {
            return;
        }
        lastHp = originalProperty.hp;
		// One tick per 200 maximum hp, capped at 15, spaced over 60 units starting at x = -20. For
		// example, 1000 hp gives 5 ticks, 12 apart, at -20, -8, 4, 16 and 28.
		float valueCount = originalProperty.hp/200;
		if (valueCount >15)
		{
			valueCount = 15;
		}
        float avagewidth = 60 / valueCount;
        // Destroys cached ticks whose index is above valueCount. The next loop reuses the
        // remaining ticks and creates any that are missing.
        for (int i = LineList.Count-1; i > valueCount; i--)
        {
            Destroy(LineList[i]);
            LineList.RemoveAt(i);
        }
        
		for (int i = 0; i < valueCount; i++)
		{
            GameObject go = null;
            if (LineList.Count > i)
            {
                go = LineList[i];
            }
            else
            {
                GameObject prefab = (GameObject)Resources.Load(Line);
                go = NGUITools.AddChild(this.gameObject, prefab);
                LineList.Add(go);
                if (follow == null)
                {
                    follow = GetComponent<UIFollowTarget>();
                }
                // New ticks start hidden while the follow target reports that it is not visible.
                if (follow != null && !follow.GetIsVisible())
                {
                    go.SetActive(false);
                }

            }
            float rx = -20 + i * avagewidth;

            go.transform.localPosition = new Vector3(rx, 6, 0);
		}
    }

}
