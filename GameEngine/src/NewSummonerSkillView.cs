/*
 * Builds the summoner-skill list and its detail panel. Start loads the cell prefab, then preloads
 * the icon and preview texture of every non-default skill one after another. Only then does it
 * create one cell per skill, sorted by level limit, with the first cell selected. Every cell
 * reports clicks to one handler, which moves the selection and refreshes the detail labels and
 * textures. The cells' retained textures and the detail textures are released in OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NewSummonerSkillView : MonoBehaviour
{
    public UIGrid skillListGrid;
    public UILabel detailSkillNameLbl;
    public UILabel detailSkillLevelLimitLbl;
    public UITexture detailSkillTex;
    public UITexture detailSkillDescTex;
    public UILabel detailDescriptionLbl;

    //Resources Prefabs
    GameObject skillCellPrefab;

    //current selected
    NewSummonerSkillCell currentSelectedSkill;

    //status data
    NewSummonerSkillCell[] allSummonerSkills;

    // Use this for initialization
    IEnumerator Start()
    {
        // Start is a coroutine, so the list appears only after every texture has loaded.
        yield return StartCoroutine(Init());
    }

    void OnDestroy() {
        // Releases each cell's retained texture, then the detail textures. Cells never created
        // leave the array null, which the guard handles.
        if (allSummonerSkills != null && allSummonerSkills.Length > 0 ) {
            for (int i = 0, imax = allSummonerSkills.Length; i < imax; ++i) {
                NewSummonerSkillCell curSkillCell = allSummonerSkills[i];
                if (curSkillCell != null) {
                    curSkillCell.Clear();
                }
                allSummonerSkills[i] = null;
            }
        }
        AutoTextureManager.ReleaseUITexture(detailSkillTex);
        AutoTextureManager.ReleaseUITexture(detailSkillDescTex);
    }

    IEnumerator Init() {        
        // The prefab must be loaded before PreloadAllItems instantiates cells from it.
        this.LoadPrefab ();
        yield return StartCoroutine (PreloadAllItems());
    }

    /// <summary>
    /// Loads the prefab.
    /// </summary>
    void LoadPrefab()
    {
        this.skillCellPrefab = Resources.Load ("Prefabs/UI/New/Lobby/SummonerSkill/NewSummonerSkillCell", typeof(GameObject)) as GameObject;
    }
 
    /// <summary>
    /// Orders the skills.
    /// </summary>
    /// <returns>int.</returns>
    /// <param name="a">The first skill config.</param>
    /// <param name="b">The second skill config.</param>
    int OnCompareSkillConfig(UserSkillInfoConfig a, UserSkillInfoConfig b) {
        // Sorts ascending by level limit: limits 5 and 10 give -5, so the skill with limit 5 comes
        // first.
        return a.levelLimit - b.levelLimit;
    }

    IEnumerator PreloadAllItems () {
        // Dictionary enumeration order is not relied on; the list is sorted below.
        Dictionary<string, UserSkillInfoConfig> userSkillInfoConfigDict = DataCache.GetJsonAssetDict<UserSkillInfoConfig> ();
        if (userSkillInfoConfigDict != null && userSkillInfoConfigDict.Count > 0) {                        
            List<UserSkillInfoConfig> sortedList = new List<UserSkillInfoConfig>(userSkillInfoConfigDict.Count);

            foreach (KeyValuePair<string, UserSkillInfoConfig> keyValue in userSkillInfoConfigDict) {
                UserSkillInfoConfig curConfig = keyValue.Value;

                if (curConfig.skill.isDefault) {
                    //no need to load default skill here
                    continue;
                }

                // Both textures are loaded before any cell exists, so UpdateView and the detail
                // view can call Retain without loading.
                if (!Game.autoTextureComponent.Contains(curConfig.skill.iconNormal)) {
                    yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(curConfig.skill.iconNormal));
                }

                if (!Game.autoTextureComponent.Contains(curConfig.skill.previewPic)) {
                    yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(curConfig.skill.previewPic));
                }
    
                sortedList.Add(curConfig);
            }

            // List.Sort is not stable, so skills with equal level limits may appear in either
            // order.
            sortedList.Sort(OnCompareSkillConfig);
            _LoadAllItems(sortedList);
            // Fills the detail panel for the first cell, which _LoadAllItems selected.
            RefreshSelectedSkillDetailView();
        }
    }

    void _LoadAllItems(List<UserSkillInfoConfig> orderedList) {
        if (orderedList == null || orderedList.Count == 0) {
            return ;
        }

        GameObject parentObj = skillListGrid.gameObject;
        // The array holds the cells in sorted order so that OnDestroy can release each one.
        allSummonerSkills = new NewSummonerSkillCell[orderedList.Count];
        for (int i = 0, imax = orderedList.Count; i < imax; ++i) {
            GameObject curSkillItemObj = Utility.AddChild (parentObj, this.skillCellPrefab, 0.0f, 0.0f, 0.0f);
            // Zero-padded names keep alphabetic grid sorting in numeric order: "0000000002" sorts
            // before "0000000011", while "2" would sort after "11".
            curSkillItemObj.name = (i + 1).ToString().PadLeft(10, '0');
            UserSkillInfoConfig skillConfig = orderedList[i];
            NewSummonerSkillCell skillCell = curSkillItemObj.GetComponent<NewSummonerSkillCell>();
            skillCell.UpdateView(skillConfig);
            // Every cell shares this handler, which reads NewSummonerSkillCell.current to find the
            // sender.
            skillCell.onSelect = OnSelectedCellChangeDelgate;

            //refresh default item's state
            if (i != 0) {
                skillCell.UnSelectThis();
            }else {
                skillCell.SelectThis();
                currentSelectedSkill = skillCell;
            }

            allSummonerSkills[i] = skillCell;
        }
        // Alphabetic sorting uses the padded names set above, and the grid repositions on its next
        // update.
        skillListGrid.sorting = UIGrid.Sorting.Alphabetic;
        skillListGrid.repositionNow = true;
    }

    void OnSelectedCellChangeDelgate() {
        NewSummonerSkillCell summonerCell = NewSummonerSkillCell.current;
        // Clicking the already selected cell returns early, so the detail view is not rebuilt.
        if (currentSelectedSkill != null && currentSelectedSkill.GetInstanceID() == summonerCell.GetInstanceID()) {
            return ;
        }

        if (currentSelectedSkill != null) {
            currentSelectedSkill.UnSelectThis(); 
        }

        currentSelectedSkill = summonerCell;
        if (currentSelectedSkill != null) {
            currentSelectedSkill.SelectThis();
        }

        RefreshSelectedSkillDetailView ();
    }

    void RefreshSelectedSkillDetailView() {
        if (currentSelectedSkill != null) {
            UserSkillInfoConfig config = currentSelectedSkill.skillConfig;
            detailSkillNameLbl.text = Utility.LocalString(config.skill.showName);
            // The level-limit line is a localized prefix, the limit number and a localized suffix.
            detailSkillLevelLimitLbl.text = string.Format("{0}{1}{2}", Utility.LocalString("100563"), config.levelLimit, Utility.LocalString("100503"));
            
            // The description is cleared first, so it stays empty when the skill has no basic
            // data.
            detailDescriptionLbl.text = null;
            Game.assetsComponent.cacheComponent.addSkillBasicDataListString(config.skill.basic);
            SkillBasicData[] skillBasicDataArray = Game.assetsComponent.getSkillBasicData(config.skill.basic);
            if (skillBasicDataArray != null && skillBasicDataArray.Length > 0) {
                // Only the first basic-data entry's instruction is shown.
                detailDescriptionLbl.text = Utility.LocalString(skillBasicDataArray[0].instruction);
            }            
            // The textures of the skill shown before are released first; OnDestroy releases these.
            AutoTextureManager.ReleaseUITexture(detailSkillTex);
            AutoTextureManager.ReleaseUITexture(detailSkillDescTex);
            detailSkillTex.mainTexture = Game.autoTextureComponent.Retain(config.skill.iconNormal);
            detailSkillDescTex.mainTexture = Game.autoTextureComponent.Retain(config.skill.previewPic);
        }
    }
}
