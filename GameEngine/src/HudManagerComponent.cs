/*
 * Pools floating HUD texts in three lists (common, crit and gold) and reuses them instead of
 * creating one per message. Awake stores the instance in a static field that
 * getHudManagerComponent returns, so callers reach the last manager to wake. Each show method
 * hands the text to a pooled entry whose HUDText is no longer visible, or creates a new one under
 * HUDRoot.go and appends it. clearData destroys every pooled object and empties the lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class HudManagerComponent : MonoBehaviour
{
    private static HudManagerComponent component;
    private string CommonHudPath = "Fonts/HudText/CommonHUDText";
    private string CirtHudPath = "Fonts/HudText/CirtHUDText";

    public List<HudTextComponent> commonHuds = new List<HudTextComponent>();
    public List<HudTextComponent> cirtHuds = new List<HudTextComponent>();
    public List<HudTextComponent> goldHuds = new List<HudTextComponent>();

    /// <summary>
    /// Passed as the depth of every text shown; nothing in this class changes it.
    /// </summary>
    private int depth = 1;

    public static HudManagerComponent getHudManagerComponent()
    {
        return component;
    }

    void Awake()
    {
        component = this;
    }

    public void showGoldHuds(Transform targetTs,string content,Color color,float stayDuration)
    {
        // Null entries, such as objects already destroyed, are skipped, and the first idle entry
        // takes the text.
        for (int i = 0; i < this.goldHuds.Count; i++)
        {
            if (this.goldHuds[i] == null)
            {
                continue;
            }
            if (this.goldHuds[i].isUsing)
            {
                continue;
            }
            this.goldHuds[i].showHudText(targetTs, content, color, stayDuration, this.depth);
            return;
        }
        // When all entries are busy, the new one is named after the list size, e.g. hud_gold_3 for
        // a fourth entry, before it is added.
        HudTextComponent goldhud = createGoldHudText("hud_gold_" + this.goldHuds.Count, 40);
        this.goldHuds.Add(goldhud);
        goldhud.showHudText(targetTs, content, color, stayDuration, this.depth);
    }

    public void showCommonHuds(Transform targetTs, string content, Color color, float stayDuration)
    {
        // First pass: an entry still showing text for the same target gets the new text too, so
        // messages on one target share a HUD.
        for (int i = 0; i < this.commonHuds.Count; i++)
        {
            if (this.commonHuds[i] == null)
            {
                continue;
            }
            if (this.commonHuds[i].isSelfUsing(targetTs))
            {
                this.commonHuds[i].showHudText(targetTs, content, color, stayDuration, this.depth);
                return;
            }
        }
        // Second pass: any idle entry is used, and a new one is made only when all are busy.
        for (int i = 0; i < this.commonHuds.Count; i++)
        {
            if (this.commonHuds[i] == null)
            {
                continue;
            }
            if (!this.commonHuds[i].isUsing)
            {
                this.commonHuds[i].showHudText(targetTs, content, color, stayDuration, this.depth);
                return;
            }
        }
        HudTextComponent hud = this.createCommonHudText("hud_common_" + this.commonHuds.Count, 40);
        this.commonHuds.Add(hud);
        hud.showHudText(targetTs, content, color, stayDuration, this.depth);

    }
    public void showCirtHuds(Transform targetTs, string content, Color color, float stayDuration)
    {
        for (int i = 0; i < this.cirtHuds.Count; i++)
        {
            if (this.cirtHuds[i] == null)
            {
                continue;
            }
            if (this.cirtHuds[i].isUsing)
            {
                continue;
            }
            this.cirtHuds[i].showHudText(targetTs, content, color, stayDuration, this.depth);
            return;
        }
        HudTextComponent hud = createCirtHudText("hud_cirt_" + this.cirtHuds.Count, 40);
        this.cirtHuds.Add(hud);
        hud.showHudText(targetTs, content, color, stayDuration, this.depth);
    }

    private HudTextComponent createCommonHudText(string name, int fontsize)
    {
        // Loads the prefab, adds a copy under the HUD root and sets its font size; the index name
        // gets a suffix, e.g. hud_common_2_common_ext.
        GameObject go = (GameObject)UnityEngine.Resources.Load(CommonHudPath);
        GameObject tempGo = NGUITools.AddChild(HUDRoot.go, go);
        tempGo.name = name + "_common_ext";
        HudTextComponent cp = tempGo.GetComponent<HudTextComponent>();
        cp.init(fontsize);
        return cp;
    }

    private HudTextComponent createCirtHudText(string name, int fontsize)
    {
        GameObject go = (GameObject)UnityEngine.Resources.Load(CirtHudPath);
        GameObject tempGo = NGUITools.AddChild(HUDRoot.go, go);
        tempGo.name = name + "_cirt_text";
        HudTextComponent cp = tempGo.GetComponent<HudTextComponent>();
        cp.init(fontsize);
        return cp;
    }

    private HudTextComponent createGoldHudText(string name, int fontsize)
    {
        // Gold texts use the same prefab path as crit texts and differ only in name.
        GameObject go = (GameObject)UnityEngine.Resources.Load(CirtHudPath);
        GameObject tempGo = NGUITools.AddChild(HUDRoot.go, go);
        tempGo.name = name + "_gold_text";
        HudTextComponent cp = tempGo.GetComponent<HudTextComponent>();
        cp.init(fontsize);
        return cp;
    }

    public void clearData()
    {
        // After the objects are destroyed and the lists cleared, the next show call builds new
        // entries from the prefab.
        for (int i = 0; i < this.commonHuds.Count; i++)
        {
            if (this.commonHuds[i] != null)
            {
                GameObject.Destroy(this.commonHuds[i].gameObject);
            }
        }
        this.commonHuds.Clear();

        for (int i = 0; i < this.cirtHuds.Count; i++)
        {
            if (this.cirtHuds[i] != null)
            {
                GameObject.Destroy(this.cirtHuds[i].gameObject);
            }
        }
        this.cirtHuds.Clear();

        for (int i = 0; i < this.goldHuds.Count; i++)
        {
            if (this.goldHuds[i] != null)
            {
                GameObject.Destroy(this.goldHuds[i].gameObject);
            }
        }

        this.goldHuds.Clear();

    }

    void Start()
    {

    }

    void Update()
    {

    }
}
