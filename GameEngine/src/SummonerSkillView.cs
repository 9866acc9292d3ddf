/*
 * Builds the summoner skill list from the UserSkillInfoConfig table, skipping default skills,
 * sorting by level limit and laying the cells out in a UIGrid. The first cell starts selected.
 * Clicks reach OnSelectedCellChangeDelgate, which moves the selection and refreshes the detail
 * area with the skill's name, level limit, description and icon. Start loads the cell prefab
 * before building the list, and OnDestroy clears every cell and releases the detail icon.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SummonerSkillView : MonoBehaviour
{

    public UIGrid skillListGrid;
    public UILabel detailSkillNameLbl;
    public UILabel detailSkillLevelLimitLbl;
    public UILabel detailSkillDescLbl;
    public UITexture detailSkillTex;

    private GameObject skillCellPrefab;
    private SummonerSkillCell currentSelectedSkill;
    private SummonerSkillCell[] allSummonerSkills;

    void Start()
    {
        this.LoadPrefab();
        this.LoadAllSummonerSkills();
    }

    void OnDestroy()
    {
        if (allSummonerSkills != null)
            {
                var count = allSummonerSkills.Length;
                for (var i=0; i<count; i++)
                {
                    var skillCell = allSummonerSkills[i];
                    if (skillCell != null)
                    {
                        skillCell.Clear();
                    }
                    allSummonerSkills[i] = null;
                }
                allSummonerSkills = null;
            }
            AutoTextureManager.ReleaseUITexture(detailSkillTex);
    }

    void LoadPrefab()
    {
        this.skillCellPrefab = Resources.Load("UI/Lobby/Summoner/SummonerSkillCell", typeof(GameObject)) as GameObject;
    }


    void LoadAllSummonerSkills()
    {
        var allSummonerSkillsConfigDict = DataCache.GetJsonAssetDict<UserSkillInfoConfig>();
        if (allSummonerSkillsConfigDict != null && allSummonerSkillsConfigDict.Count > 0)
        {
            var skillsCount = allSummonerSkillsConfigDict.Count;
            var allSummosrSkillsConfigArr = new List<UserSkillInfoConfig>(skillsCount);
            foreach (var kvp in allSummonerSkillsConfigDict)
            {
                var config = kvp.Value;
                if (config.skill.isDefault == false)
                {
                    allSummosrSkillsConfigArr.Add(config);
                }
            }

            // The list is sorted ascending by levelLimit; List.Sort is not stable, so skills with
            // equal limits may come out in any order.
            allSummosrSkillsConfigArr.Sort(this.OnCompareSkillConfig);

            var skillGridObj = this.skillListGrid.gameObject;

            allSummonerSkills = new SummonerSkillCell[allSummosrSkillsConfigArr.Count];
            var allSkillsCfgCount = allSummosrSkillsConfigArr.Count;
            for (int i = 0; i < allSkillsCfgCount; i++)
            {
                var obj = Utility.AddChild(skillGridObj, skillCellPrefab, 0f, 0f, 0f);
                // Each cell is named with its 1-based index padded to 10 digits, so the Alphabetic
                // grid sort keeps list order: "0000000009" sorts before "0000000010", whereas "9"
                // would sort after "10".
                obj.name = ((i + 1).ToString().PadLeft(10, '0'));
                var skillConfig = allSummosrSkillsConfigArr[i];
                var skillCell = obj.GetComponent<SummonerSkillCell>();
                skillCell.UpdateView(skillConfig);
                skillCell.onSelect = new Action(this.OnSelectedCellChangeDelgate);
                // Only the first, lowest-limit cell starts selected; every other cell is
                // unselected, which also sets its name colour to white.
                if (i == 0)
                {
                    skillCell.SelectThis();
                    currentSelectedSkill = skillCell;
                }
                else
                {
                    skillCell.UnSelectThis();
                }
                allSummonerSkills[i] = skillCell;
            }
            this.skillListGrid.sorting = UIGrid.Sorting.Alphabetic;
            this.skillListGrid.repositionNow = true;
        }


        // Runs even when no configs exist; currentSelectedSkill is then null and the detail area
        // is left unchanged.
        RefreshSelectedSkillDetailView();

    }

    private int OnCompareSkillConfig(UserSkillInfoConfig a, UserSkillInfoConfig b)
    {
        // Uses the difference of the limits as the comparison: limits 5 and 10 give -5, so the
        // skill with limit 5 sorts first.
        return a.levelLimit - b.levelLimit;
    }

    private void OnSelectedCellChangeDelgate()
    {
        // The clicked cell is read from the static property, which SummonerSkillCell.OnClick sets
        // only while this callback runs.
        var cell = SummonerSkillCell.current;
        // Clicking the cell that is already selected does nothing, so the detail view is not
        // rebuilt.
        if (currentSelectedSkill != null && currentSelectedSkill.GetInstanceID() == cell.GetInstanceID())
        {
            return;
        }

        if (currentSelectedSkill != null)
        {
            currentSelectedSkill.UnSelectThis();
        }

        currentSelectedSkill = cell;

        if (currentSelectedSkill != null)
        {
            currentSelectedSkill.SelectThis();
        }

        RefreshSelectedSkillDetailView();
    }

    void RefreshSelectedSkillDetailView()
    {
        if (currentSelectedSkill != null)
        {
            var skillConfig = currentSelectedSkill.skillConfig;
            this.detailSkillNameLbl.text = skillConfig.skill.showName;
            this.detailSkillLevelLimitLbl.text = string.Format("{0}{1}{2}", Utility.LocalString("100563"), skillConfig.levelLimit, Utility.LocalString("100503"));
            // The description is cleared first, so it stays empty when no basic data is found;
            // otherwise it shows the localized instruction of the first entry.
            this.detailSkillDescLbl.text = null;

            Game.assetsComponent.cacheComponent.addSkillBasicDataListString(skillConfig.skill.basic);
            var basicDataArr = Game.assetsComponent.getSkillBasicData(skillConfig.skill.basic);
            if (basicDataArr != null && basicDataArr.Length > 0)
            { 
                this.detailSkillDescLbl.text = Utility.LocalString(basicDataArr[0].instruction);
            }

            // The detail icon shown before is released before the new one is retained, so each
            // shown icon holds a single retain.
            AutoTextureManager.ReleaseUITexture(this.detailSkillTex);
            this.detailSkillTex.mainTexture = Game.autoTextureComponent.Retain(skillConfig.skill.iconClick);
        }
    }

    void OnGUI()
    {
        GUILayout.Label("level = " + PlayerModel.Instance.playerData.Level);
    }

}
