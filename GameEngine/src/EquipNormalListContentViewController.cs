/*
 * Lists each valid EquipmentInfoConfig from the data cache as toggle cells in a table, optionally
 * keeping only configs whose basic-data formula holds one of the comma-separated filter keys.
 * Start hooks repositioning, loads the cell prefab and then calls InitView. Checking a cell sends
 * its config and cell to onEquipmentSelect.
 */
using UnityEngine;
using System.Collections.Generic;

using LitJson;
using com.galralor;

public class EquipNormalListContentViewController : EquipBaseContentViewController
{
    public UITable parentTableObject;

    private GameObject mCellPrefab;
    private List<UIToggle> mToggleCompList;

    #region UnityCallback
    private void Start()
    {
        // Set before the cells are built, so table repositions are forwarded to onReposition
        // listeners through OnViewReposition.
        this.parentTableObject.onReposition = OnViewReposition;

        mCellPrefab = ResourceLoader.Load("Prefabs/UI/Main/EquipCell") as GameObject;
        // A null filterProperties turns filtering off; otherwise it is split on commas, so "a,b"
        // becomes the two keys "a" and "b".
        InitView(this.filterProperties != null ? this.filterProperties.Split(',') : null);
    }

    private void OnDestroy()
    {
        this.mCellPrefab = null;
        CancelAllToggle();
    }

    #endregion

    #region Methods

    private void CancelAllToggle()
    {
    }

    private void OnViewReposition()
    {
        if (this.onReposition != null) this.onReposition();
    }

    private void InitView(string[] filters)
    {
        var dict = DataCache.GetJsonAssetDict<EquipmentInfoConfig>();

        bool isConform = false;
        int count = 0;
        if (dict != null)
        {
            foreach (var pair in dict)
            {
                EquipmentInfoConfig config = pair.Value;
                if (!config.valid)
                    continue;

                // With filters, a config with a non-empty formula passes only if the filter array
                // is empty or at least one filter key is a formula key; a config with no formula
                // passes only if there are no filters or the first filter is empty.
                if (filters != null)
                {
                    EquipmentBasicData basicData = Game.assetsComponent.GetOrLoadEquipmentBasicData(config.basic);

                    isConform = false;
                    if (basicData.formula != null && basicData.formula.Count > 0)
                    {
                        if (filters.Length > 0)
                        {
                            for (int j = 0, jend = filters.Length; j < jend; j++)
                            {
                                if (basicData.formula.ContainsKey(filters[j]))
                                {
                                    isConform = true;
                                    break;
                                }
                            }

                            // 存在筛选条件，则继续循环
                            if (!isConform)
                                continue;
                        }
                    }
                    else if (filters.Length > 0 && !string.IsNullOrEmpty(filters[0]))
                        continue;
                }

                // count rises only for accepted configs, so cell numbers run 1, 2, 3 without gaps,
                // in dictionary order.
                AddEquipmentItem(config, ++count);
            }

            // sort
            parentTableObject.sorting = UITable.Sorting.Alphabetic;
            parentTableObject.repositionNow = true;
        }
    }

    private void AddEquipmentItem(EquipmentInfoConfig config, int count)
    {
        GameObject item = Utility.AddChild(this.parentTableObject.gameObject, mCellPrefab);
        // Zero-padded to ten digits so the Alphabetic table sort keeps numeric order: 0000000009
        // sorts before 0000000010, whereas plain "9" would sort after "10".
        item.name = count.ToString().PadLeft(10, '0');
        Texture tex = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

        EquipCell cell = item.GetComponent<EquipCell>();
        cell.UpdateView(tex, config);

        // All cells share toggleGroup, so checking one unchecks the rest, and optionCanBeNone
        // stops a click from leaving none checked.
        UIToggle toggle = item.AddComponent<UIToggle>();
        toggle.group = this.toggleGroup;
        toggle.optionCanBeNone = false;
        toggle.instantTween = true;
        toggle.activeSprite = cell.checkSprite;
        EventDelegate.Add(toggle.onChange, OnEquipmentToggled);

        item.AddComponent<UIDragScrollView>();
        NGUITools.AddWidgetCollider(item);

        AddToggle(toggle);
    }

    private void AddToggle(UIToggle toggle)
    {
        if (mToggleCompList == null)
            mToggleCompList = new List<UIToggle>();

        mToggleCompList.Add(toggle);
    }

    private void OnEquipmentToggled()
    {
        // onChange also fires for the toggle being unchecked; only the newly checked one is
        // reported.
        if (!UIToggle.current.value) return;

        GameObject selectedObject = UIToggle.current.gameObject;
        EquipCell cell = selectedObject.GetComponent<EquipCell>();

        if (this.onEquipmentSelect != null)
            this.onEquipmentSelect(cell.config, cell);
    }
    #endregion
}
