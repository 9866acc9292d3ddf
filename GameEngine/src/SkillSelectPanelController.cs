/*
 * Builds a grid of selectable summoner skills and shows the details of the one selected. Init
 * loads the cell prefab and creates one cell per non-default skill config, sorted by level limit.
 * Refresh then selects the cell named by DefaultSkillID and re-sorts the grid. Every selection
 * change goes through ProcessSelectChange, which swaps the highlighted cell and redraws the detail
 * panel, including whether confirm is allowed at the player's level. Confirm and close both end in
 * ProcessClose, which passes a chosen skill to onSelect and closes the module.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


public class SkillSelectPanelController : UIModule
{
    public UIGrid skillGrid;
    public UIScrollView skillScrollView;

    public UIButton confirmButton;
    public UIEventListener closeListener;

    public GameObject detailSkillObject;
    public UILabel detailSkillTitleLbl;
    public UILabel detailSkillDescLbl;
    public UILabel detailSkillLevelLimitLbl;
    public UIScrollView detailSkillScrollView;

    [NonSerialized][HideInInspector] public Action<UserSkillInfoConfig> onSelect;
    private GameObject skillCellPrefab;
    private SummonerSkillCell currentSelectedSkillCell;
    /// <summary>
    /// Keyed by config name; DefaultSkillID is looked up here.
    /// </summary>
    private Dictionary<string, SummonerSkillCell> cellDict = new Dictionary<string, SummonerSkillCell>(10);

    public string DefaultSkillID { get; set; }
    
    public void Init()
    {
        LoadPrefab();
        LoadAllSummonerSkills();
    }

    public void Refresh()
    {
        InitDefaultSkillToCurrent();

        skillGrid.sorting = UIGrid.Sorting.Alphabetic;
        skillGrid.repositionNow = true;
    }

    void OnEnable()
    {
        EventDelegate.Add(confirmButton.onClick, OnConfirmButtonClicked);
        // Assigned, not added, so it replaces any other click handler on closeListener.
        closeListener.onClick = OnCloseButtonClicked;
    }

    void OnDisable()
    {
        EventDelegate.Remove(confirmButton.onClick, OnConfirmButtonClicked);
        closeListener.onClick = null;
    }

    void LoadPrefab()
    {
        skillCellPrefab = Resources.Load("UI/Lobby/Summoner/SummonerSkillCell", typeof(GameObject)) as GameObject;
    }

    void LoadAllSummonerSkills()
    {
        var refConfigDict = DataCache.GetJsonAssetDict<UserSkillInfoConfig>();
        if (refConfigDict != null && refConfigDict.Count > 0)
        {
            List<UserSkillInfoConfig> sortedConfigs = new List<UserSkillInfoConfig>(refConfigDict.Count);
            foreach (var pair in refConfigDict)
            {
                UserSkillInfoConfig config = pair.Value;

                // 技能具有属性isDefault=1的技能为常规技能
                if (config.skill.isDefault)
                    continue;
                
                sortedConfigs.Add(config);
            }
            // Ascending by level limit; List.Sort is unstable, so skills with equal limits have no
            // fixed order.
            sortedConfigs.Sort(OnCompareSkillConfig);

            GameObject gridContainerObject = skillGrid.gameObject;
            for (int i = 0, iLen = sortedConfigs.Count; i < iLen; ++i)
            {
                GameObject cellObject = Utility.AddChild(gridContainerObject, skillCellPrefab, 0, 0, 0);
                // Zero-padded names keep the Alphabetic grid sort in list order: cell 2 is named
                // 0000000002 and sorts before 0000000010, whereas a plain 2 would sort after 10.
                cellObject.name = (i + 1).ToString().PadLeft(10, '0');
                cellObject.transform.localScale = new Vector3(0.9f, 0.9f, 1f);

                UserSkillInfoConfig config = sortedConfigs[i];
                SummonerSkillCell skillCell = cellObject.GetComponent<SummonerSkillCell>();
                skillCell.UpdateView(config);
                skillCell.onSelect = OnSelectedCellChangeDelgate;
                // Each cell starts unselected; the selection is applied later by Refresh.
                skillCell.UnSelectThis();
                cellObject.AddComponent<UIDragScrollView>();
                // Dictionary.Add throws on a repeated key, so config names must be unique.
                this.cellDict.Add(config.name, skillCell);
            }
        }
    }

    int OnCompareSkillConfig(  UserSkillInfoConfig a, UserSkillInfoConfig b )
    {
        // Negative when a has the lower limit: limits 5 and 10 give -5, so 5 comes first.
        return a.levelLimit - b.levelLimit;
    }

    void InitDefaultSkillToCurrent()
    {
        SummonerSkillCell skillCell = null;
        if (!string.IsNullOrEmpty(this.DefaultSkillID) && cellDict.ContainsKey(this.DefaultSkillID))
        {
            skillCell = cellDict[this.DefaultSkillID];
        }
        // A missing or unknown DefaultSkillID passes null, which clears the selection and hides
        // the detail panel.
        ProcessSelectChange(skillCell);
    }


    void OnSelectedCellChangeDelgate()
    {
        // The callback carries no argument, so the clicked cell is read from the static
        // SummonerSkillCell.current.
        SummonerSkillCell newCell = SummonerSkillCell.current;
        ProcessSelectChange(newCell);
    }

    void ProcessSelectChange(SummonerSkillCell newCell)
    {
        // Re-selecting the highlighted cell does nothing, so the detail panel is not redrawn.
        if (currentSelectedSkillCell != null
         && newCell != null
         && currentSelectedSkillCell.GetInstanceID() == newCell.GetInstanceID())
        {
            return;
        }

        if (currentSelectedSkillCell != null)
        {
            currentSelectedSkillCell.UnSelectThis();
        }

        currentSelectedSkillCell = newCell;

        if (currentSelectedSkillCell != null)
        {
            currentSelectedSkillCell.SelectThis();
        }

        RefreshDetailOfTheCurrentSkill();
    }

    void RefreshDetailOfTheCurrentSkill()
    {
        if (currentSelectedSkillCell != null)
        {
            UserSkillInfoConfig skillConfig = currentSelectedSkillCell.skillConfig;
            if (skillConfig != null)
            {
                detailSkillTitleLbl.text = Utility.LocalString(skillConfig.skill.showName);
                // Cleared first so an earlier skill's text is not left behind when no basic data
                // is found.
                detailSkillDescLbl.text = null;
                SkillBasicData[] basicData = Game.assetsComponent.getSkillBasicData(skillConfig.skill.basic);
                if (basicData != null && basicData.Length > 0)
                {
                    detailSkillDescLbl.text = Utility.LocalString(basicData[0].instruction);
                }

                // The skill is locked when its limit exceeds the player's level: limit 10 at level
                // 8 disables confirm and shows the limit in red, while at level 10 it is allowed
                // and shown in cyan.
                bool levelLimited = skillConfig.levelLimit > PlayerModel.Instance.playerData.Level;
                confirmButton.isEnabled = !levelLimited;
                detailSkillLevelLimitLbl.text = string.Format("{0}:{1}",
                                                              Utility.LocalString("100563"),
                                                              skillConfig.levelLimit);
                detailSkillLevelLimitLbl.color = levelLimited ? Color.red : Color.cyan;
                // Resets the detail scroll to its start for each newly shown skill.
                detailSkillScrollView.SetDragAmount(0,0,false);
                detailSkillObject.SetActive(true);
                return;
            }
        }

        detailSkillObject.SetActive(false);
        detailSkillTitleLbl.text = null;
        detailSkillDescLbl.text = null;
        detailSkillLevelLimitLbl.text = null;
        detailSkillScrollView.SetDragAmount(0, 0, false);
        confirmButton.isEnabled = false;

        return;
    }

    void OnConfirmButtonClicked()
    {
        if (currentSelectedSkillCell == null || currentSelectedSkillCell.skillConfig == null)
        {
            ProcessClose(null);
        }
        else
        {
            UserSkillInfoConfig config = currentSelectedSkillCell.skillConfig;
            // A locked skill leaves the panel open; the button is also disabled for it in
            // RefreshDetailOfTheCurrentSkill.
            if (config.levelLimit > PlayerModel.Instance.playerData.Level)
                return;        
        
            ProcessClose(config);
        }
    }

    void OnCloseButtonClicked(GameObject go)
    {
        ProcessClose(null);
    }

    void ProcessClose(UserSkillInfoConfig config)
    {
        // Closing without a skill, from the close listener or with nothing selected, skips
        // onSelect.
        if (config != null && onSelect != null)
        {
            onSelect(config);
        }
        
        ProxySkillSelectModule.Close();
    }
}
