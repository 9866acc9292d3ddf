/*
 * Adds four tabs that share one content prefab to a sub-menu tab controller when the object wakes,
 * selects the tab with alias "2", and logs the alias whenever tab content is initialized.
 */
using UnityEngine;
using com.galralor;

[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class TestPageSubMenuController : MonoBehaviour
{
	/// <summary>
	/// tab容器组件
	/// </summary>
	public SubMenuTabController tabController;
	
    private void Awake()
    {
		// The callback is set before any tab is added or selected, so content that those calls
		// initialize still reaches the handler.
		tabController.onTabContentInit = OnTabContentInit;
        tabController.AddItem("1", "test1", "TestPageSubContent", false);
        tabController.AddItem("2", "test2", "TestPageSubContent", false);
        tabController.AddItem("3", "test3", "TestPageSubContent", false);
        tabController.AddItem("4", "test4", "TestPageSubContent", false);
        tabController.SetSelect("2");
    }

    private void OnTabContentInit(string tabAlias, GameObject view)
    {
        GenexLogger.Log("current tabAlias:"+tabAlias);
    }
}
