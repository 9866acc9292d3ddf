/*
 * Runs the summoner page's three sub-tabs, Info, Talent and Skill, each a CommonSubTabItem with a
 * content prefab instantiated once under parent and kept hidden until selected. Start wires tabs 0
 * and 2 to the selection handler and leaves tab 1 disabled with no handler, so it cannot become
 * selected through this code. mSelectedIndex is the shared state: selecting a tab sets the old one
 * back to Normal and hides its content, then marks the new one Selected, shows its content and
 * stores its index.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewSummonerMainView : MonoBehaviour {

    public const string SummonerInfo = "Info";
    public const string SummonerTalent = "Talent";
    public const string SummonerSkill = "Skill";

    public CommonSubTabItem[] tabs;
    public GameObject parent;
    Dictionary<string, GameObject> mTabContentDict = new Dictionary<string, GameObject>();

    int mSelectedIndex;

	// Use this for initialization
	void Start () {
        mSelectedIndex = -1;
        // With fewer than three tabs nothing is set up and mSelectedIndex stays -1.
        if(tabs.Length < 3)
        {
            return;
        }

        tabs[0].DONT_USE_SetTabAlias(SummonerInfo);
        tabs[0].onTabItemSelected = EVENT_TabItem_Selected;
        tabs[0].DONT_USE_SetStatus(TabItem.TabItemStatus.Selected);
        tabs[0].SetText("110436");

        tabs[1].DONT_USE_SetTabAlias(SummonerTalent);
        tabs[1].DONT_USE_SetStatus(TabItem.TabItemStatus.Disabled);
        tabs[1].SetText("100556");

        tabs[2].DONT_USE_SetTabAlias(SummonerSkill);
        tabs[2].onTabItemSelected = EVENT_TabItem_Selected;
        tabs[2].DONT_USE_SetStatus(TabItem.TabItemStatus.Normal);
        tabs[2].SetText("110451");

        // All contents must exist before Select, which reads mTabContentDict by alias and would
        // throw for a missing key.
        InitContents(SummonerInfo);
        InitContents(SummonerTalent);
        InitContents(SummonerSkill);

        // Tab 0 was already given the Selected status above, so this only shows its content.
        mSelectedIndex = 0;
        Select(tabs[0], true);
    }

    private void InitContents(string atlas)
    {
        GameObject content = null;
        switch(atlas)
        {
            case SummonerInfo:
                GameObject infoPrefab = Resources.Load("Prefabs/UI/New/Lobby/SummonerInfo/NewSummonerInfoView") as GameObject;
                GameObject infoObj = Utility.AddChild(parent, infoPrefab);
                infoObj.SetActive(false);
                content = infoObj;
                break;
            case SummonerTalent:
                GameObject talentPrefab = Resources.Load("Prefabs/UI/New/Lobby/SummonerTalent/NewSummonerTalentView") as GameObject;
                GameObject talentObj = Utility.AddChild(parent, talentPrefab);
                talentObj.SetActive(false);
                content = talentObj;
                break;
            case SummonerSkill:
                GameObject skillPrefab = Resources.Load("Prefabs/UI/New/Lobby/SummonerSkill/NewSummonerSkillView") as GameObject;
                GameObject skillObj = Utility.AddChild(parent, skillPrefab);
                skillObj.SetActive(false);
                content = skillObj;
                break;
        }
        // An unknown alias adds nothing; Dictionary.Add throws on a repeat, so each alias may be
        // initialised once.
        if(content != null)
            mTabContentDict.Add(atlas, content);
    }

    private void EVENT_TabItem_Selected(TabItem tabItem)
    {
        if (null == tabItem)
        {
            return;
        }
        int index = IndexOf(tabItem);
        // Tabs not in the array and a second click on the current tab are ignored.
        if (index == -1 || index == mSelectedIndex)
        {
            return;
        }
        if (mSelectedIndex != -1)
        {
            TabItem oldSelectedItem = tabs[mSelectedIndex];
            oldSelectedItem.DONT_USE_SetStatus(TabItem.TabItemStatus.Normal);
            Select(oldSelectedItem, false);
            mSelectedIndex = -1;
        }
        tabItem.DONT_USE_SetStatus(TabItem.TabItemStatus.Selected);
        Select(tabItem, true);
        mSelectedIndex = index;
    }

    private void Select(TabItem item, bool isSelect)
    {
        GameObject content = mTabContentDict[item.tabAlias];
        if(content != null)
        {
            content.SetActive(isSelect);
        }
    }

    private int IndexOf(TabItem item)
    {
        for (int i = 0, max = tabs.Length; i < max; i++)
        {
            // Tabs are matched by reference, not by alias.
            if (object.ReferenceEquals(tabs[i], item))
            {
                return i;
            }
        }
        return -1;
    }

}
