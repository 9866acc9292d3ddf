/*
 * Adds titled tabs to a TabViewController and lays them out in a grid. The first AddItem sets up
 * the tab view and the alias-to-title map. The tab view later calls back OnTabItemInit, which puts
 * the stored title on each tab item. It also calls OnTabContentInit, which is forwarded to
 * onTabContentInit.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class SubMenuTabController : MonoBehaviour
{
    public const string TabItemPrefabName = "Prefabs/UI/Main/SubMenu/SubMenuTabItem";

    public TabViewController tabView;
    public UIGrid itemGrid;
    public UITexture backgroundTexture;

    [NonSerialized] public Action<string, GameObject> onTabContentInit;

    private Dictionary<string, string> mTabMap;
    private bool mInit = false;

    public string selectedItemAlias { get { return tabView.selectedTabItemAlias; } }

    public void SetBgTexture(Texture tex)
    {
        backgroundTexture.mainTexture = tex;
    }

    public bool AddItem(string tabAlias, string tabTitle, string contentPrefabName, bool disable)
    {
        // Empty or already used aliases are rejected with false; mTabMap stays null until the
        // first successful add.
        if( string.IsNullOrEmpty( tabAlias ) || (mTabMap != null && mTabMap.ContainsKey(tabAlias)))
            return false;

        InitTabView();
        mTabMap.Add( tabAlias, tabTitle );
        tabView.AddTabItem( tabAlias, TabItemPrefabName, contentPrefabName, disable);
        RepositionTabItem();

        return true;
    }


    public void RepositionTabItem()
    {
        itemGrid.repositionNow = true;
    }

    public void SetSelect(string tabAlias)
    {
        tabView.SetSelect( tabAlias );
    }


    void InitTabView()
    {
        if (!mInit)
        {
            // Runs only once, guarded by mInit.
            tabView.InitCapacity();

            mTabMap = new Dictionary<string, string>(10);
            tabView.onTabItemInit = OnTabItemInit;
            tabView.onTabContentInit = OnTabContentInit;

            mInit = true;
        }
    }

    void OnTabItemInit(TabItem item)
    {
        if (mTabMap.ContainsKey( item.tabAlias ))
        {
            string tabTitle = mTabMap[item.tabAlias];

            // The cast assumes the tab item created from TabItemPrefabName is a SubMenuTabItem.
            SubMenuTabItem tabItem = item as SubMenuTabItem;
            tabItem.InitView(tabTitle);
        }
    }

    void OnTabContentInit(string tabAlias, GameObject view)
    {
        if (onTabContentInit != null)
        {
            onTabContentInit(tabAlias, view);
        }
    }
}
