/*
 * Shows the local player's hero's recommended equipment as toggle cells in three grids,
 * chumenGrid, hexinGrid and houqiGrid, inside one table. Start loads the cell prefab and calls
 * InitView. InitView reads the hero's recommended-equipment JSON file, takes the first entry
 * marked default and lets LoadRecommendView fill each grid from one comma-separated ID string.
 * Checking a cell sends its config and cell to onEquipmentSelect.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;

using LitJson;
using com.galralor;

public class EquipRecommendContentViewController: EquipBaseContentViewController
{
    public UITable parentTableObject;

    public UIGrid chumenGrid;
    public UIGrid hexinGrid;
    public UIGrid houqiGrid;

    private GameObject mCellPrefab;
    private List<UIToggle> mToggleCompList;

    private bool bChanged = false;

    #region UnityCallback
    private void Start()
    {
        this.parentTableObject.onReposition = OnViewReposition;

        mCellPrefab = ResourceLoader.Load("Prefabs/UI/Main/EquipCell") as GameObject;
        InitView();
        this.parentTableObject.Reposition();
    }

    void Update()
    {
        // Repositions the table on every frame, not only when a grid changes.
        this.parentTableObject.Reposition();
    }

    #endregion

    #region Methods
    private void OnSubGridReposition()
    {
        bChanged = true;
    }

    #endregion


    private void OnDestroy()
    {
        this.mCellPrefab = null;
    }

    #region Methods

    private void InitView()
    {
        // The hero config is looked up by the local player's object name; without it the view
        // stays empty.
        PlayerInfoInGame player = RoomModel.Instance.getSelfPlayer();
        HeroInfoConfig heroConfig = RoomModel.Instance.getConfigByObjName(player.name);
        if (heroConfig == null)
        {
            GenexLogger.LogError("heroConfig is null for " + player.name);
            return;
        }

        string recommendEqpFilePath = Utility.getDataBaseDataPath(heroConfig.recommendedEqp);
        if (!File.Exists(recommendEqpFilePath))
        {
            GenexLogger.LogError("File is Not Found, file:" + recommendEqpFilePath);
            return;
        }

        // Any exception while reading, parsing or building cells is logged by its message only;
        // cells added before it stay in place.
        try
        {
            string content = File.ReadAllText(recommendEqpFilePath);

            List<HeroRecommendedEqpBasicData> list = JsonMapper.ToObject<List<HeroRecommendedEqpBasicData>>(content);
            if (list != null && list.Count > 0)
            {
                HeroRecommendedEqpBasicData currentlySelectedRecommendedItem = null;
                // The first non-null entry with a non-zero isdefault wins: with isdefault values
                // 0, 1, 1 the second entry is used. If none qualifies, an error is logged.
                for (int i = 0, iend = list.Count; i < iend; i++)
                {
                    HeroRecommendedEqpBasicData item = list[i];
                    if (item == null)
                        continue;

                    // 默认数据
                    if (item.isdefault != 0)
                    {
                        currentlySelectedRecommendedItem = item;
                        break;
                    }
                }

                if (currentlySelectedRecommendedItem == null)
                {
                    GenexLogger.LogError("currentlySelectedRecommendedItem == null");
                    return;
                }

                this.LoadRecommendView(currentlySelectedRecommendedItem);
            }
        }
        catch(System.Exception e)
        {
            GenexLogger.LogError(e.Message);
        }
    }

    private void LoadRecommendView(HeroRecommendedEqpBasicData recommendData)
    {
        string[] equipList = null;

        // -- 初始装备
        equipList = GetEquipmentList(recommendData.chumenzhuang);
        LoadEquipment(equipList, this.chumenGrid);

        // -- 核心装备
        equipList = GetEquipmentList(recommendData.hexinzhuangbei);
        LoadEquipment(equipList, this.hexinGrid);

        // -- 后期装备
        equipList = GetEquipmentList(recommendData.houqizhuangbei);
        LoadEquipment(equipList, this.houqiGrid);
    }

    private void LoadEquipment(string[] equipList, UIGrid grid)
    {
        if ((equipList == null) || (equipList.Length == 0))
            return;

        if (grid == null)
            return;

        // count grows only when a cell is added, so the first valid ID gets 1 even if earlier IDs
        // were empty or unknown: for IDs a, b where a has no config, b is numbered 1.
        int count = 0;
        for (int i = 0, iend = equipList.Length; i < iend; i++)
        {
            string curEquipId = equipList[i];
            if (string.IsNullOrEmpty(curEquipId))
            {
                GenexLogger.LogError("curEquipId is null or empty");
                continue;
            }

            var config = DataCache.GetAsset<EquipmentInfoConfig>(curEquipId);
            if (config == null)
            {
                GenexLogger.LogError("config == null, equipId = " + curEquipId);
                continue;
            }

            if (!config.valid)
                continue;

            AddEquipmentItem(config, grid, count + 1);
            ++count;
        }

        // Laid out once, after all cells of this grid exist.
        grid.Reposition();
    }

    private void AddEquipmentItem(EquipmentInfoConfig config, UIGrid parentGrid, int count)
    {
        GameObject item = Utility.AddChild(parentGrid.gameObject, this.mCellPrefab);
        // Ten-digit zero padding keeps the names in numeric order when they are sorted as text.
        item.name = count.ToString().PadLeft(10, '0');
        Texture tex = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

        EquipCell cell = item.GetComponent<EquipCell>();
        cell.UpdateView(tex, config);

        // Every grid uses the same toggleGroup, so the cells of all three grids form one
        // single-choice set.
        UIToggle toggle = item.AddComponent<UIToggle>();
        toggle.group = this.toggleGroup;
        toggle.optionCanBeNone = false;
        toggle.instantTween = true;
        toggle.activeSprite = cell.checkSprite;
        EventDelegate.Add(toggle.onChange, OnEquipmentToggled);

        // Only the first cell added to each grid starts checked.
        if (count == 1)
            toggle.value = true;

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
        if (!UIToggle.current.value) return;

        GameObject selectedObject = UIToggle.current.gameObject;
        EquipCell cell = selectedObject.GetComponent<EquipCell>();

        if (this.onEquipmentSelect != null)
            this.onEquipmentSelect(cell.config, cell);
    }

    private string[] GetEquipmentList(string recommendString)
    {
        // Null or empty input returns null, which LoadEquipment treats as nothing to show.
        if (string.IsNullOrEmpty(recommendString))
            return null;

        // Parentheses are dropped and the rest is split on commas with empty pieces removed:
        // "(a,b),(c)" becomes "a,b,c" and then a, b, c. Spaces are kept, so "a, b" yields " b".
        recommendString = recommendString.Replace("(", string.Empty);
        recommendString = recommendString.Replace(")", string.Empty);
        string[] equipList = recommendString.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        return equipList;
    }

    private void OnViewReposition()
    {
        if (this.onReposition != null) this.onReposition();
    }

    #endregion
}
