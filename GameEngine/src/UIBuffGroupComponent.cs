/*
 * Shows the buffs of one tracked unit as a fixed grid of icon slots. Awake creates rows times
 * columns slots once; Update then polls the room model every 0.25 seconds, and setTarget switches
 * the unit and refreshes at once. Buffs with icons fill the slots in list order, and every slot
 * left over is cleared.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIBuffGroupComponent : MonoBehaviour
{
    /// <summary>
    /// 基础坐标
    /// </summary>
    public Transform targetTransform;
    /// <summary>
    /// 行数
    /// </summary>
    public int m_rows = 1;
    /// <summary>
    /// 列数
    /// </summary>
    public int m_columns = 5;
    /// <summary>
    /// 列宽
    /// </summary>
    public float m_width = 200; 
    /// <summary>
    /// 关注的单位
    /// </summary>
    [System.NonSerialized]
    public string targetName;
    /// <summary>
    /// BuffItem集合
    /// </summary>
    List<UIBuffItemComponent> items;
    /// <summary>
    /// The first poll runs 0.25 seconds after the component starts updating.
    /// </summary>
    float countDown = 0.25f;

	// Use this for initialization
	void Awake () 
    {
        init();
	}
	
	void Start () 
    {
	}

    void Update()
    {
        countDown -= Time.deltaTime;
        if (countDown < 0)
        {
            updateBuffInfo();
            countDown = 0.25f;
        }
        
    }



    void init()
    {
        items = new List<UIBuffItemComponent>(m_rows * m_columns);
        float item_width = m_width / m_columns;
        // Slots are placed and sized at 32 units, so the cell at row 1, column 2 sits at (64,
        // -32).
        item_width = 32;
        string key = "UI/FightPanelObj/BuffItem";
        var prefab = Resources.Load(key);
        for (int i = 0; i < m_rows; i++)
        {
            for (int j = 0; j < m_columns; j++)
            {
                GameObject item = (GameObject)GameObject.Instantiate(prefab);
                item.transform.parent = this.targetTransform;
                item.transform.localPosition = new Vector3(j * item_width, -i * item_width, 0);
                UIBuffItemComponent item_component = item.GetComponent<UIBuffItemComponent>();
                // The width overload only sizes the slot and hides it until a buff is assigned.
                item_component.init(null,item_width);
                items.Add(item_component);
            }
        }
        prefab = null;
    }

    /// <summary>
    /// 设定其追踪的对象Buff
    /// </summary>
    /// <param name="target">对象的ID</param>
    public void setTarget(string target)
    {
        targetName = target;
        updateBuffInfo();
    }

    void updateBuffInfo()
    {
        var list= RoomModel.Instance.getBuffsOfObjects(targetName);
        int count = 0;
        for (int i = 0; list!=null && i < list.Count; i++)
        {
            // Null entries and entries without an icon are skipped and use no slot.
            if (list[i] == null)
            {
            }
            else if (list[i].iconTexture == null)
            {
                com.galralor.GenexLogger.LogWarning("The Buff :" + list[i].bufferid + " no icon found skip!");
            }
            else
            {
                // Buffs beyond the slot count are counted but not shown, and the clearing loop
                // below then does nothing.
                if (items.Count > count)
                {
                    // A slot that already holds this buff object only refreshes its stack count
                    // and progress; otherwise it is reassigned and shown again.
                    if (!items[count].isCurrentBuff(list[i]))
                    {
                        items[count].init(list[i]);
                    }
                    else
                    {
                        items[count].updateBuff();
                    }
                }
                count++;
            }
        }
        ///剩余的Item要清除
        for (; count < items.Count; count++)
        {
            items[count].init(null);
        }
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }


}
