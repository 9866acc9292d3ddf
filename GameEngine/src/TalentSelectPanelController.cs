/*
 * Window that lets the player pick one of their activated talents. Each refresh runs LoadItems: a
 * spinner turns while PreloadImage filters the player's talent entries into mCheckedDict, waiting
 * for any missing icon textures, then LoadAllTalents rebuilds one cell per accepted talent and
 * preselects DefaultTalentID. Clicking a cell checks it and fills the detail panel from its
 * wrapper. Confirm passes the selected TalentConfig to onSelect before closing the module, while
 * the close listener closes with no selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TalentSelectPanelController : UICustomWindow
{
    public UIGrid talentGrid;

    public UIButton confirmButton;

    public UIEventListener closeListener;

    public UISprite waittingSprite;

    public GameObject detailGroup;

    public UILabel detailTalentTitle;

    public UILabel detailDescLabel;

    public UIScrollView detailScrollView;

    /// <summary>
    /// Set from code, not the Inspector; it runs only when the window closes with a selected
    /// talent.
    /// </summary>
    [NonSerialized]
    [HideInInspector]
    public Action<TalentConfig> onSelect;

    private GameObject talentCellPrefab;

    private TalentSelectCell currentSelectedTalentCell;

    /// <summary>
    /// Keyed by talent id; because FindTalent matches config names to that id, RefreshDetailPanel
    /// can look wrappers up by talentConfig.name.
    /// </summary>
    private Dictionary<string, TalentInfoWrapper> mCheckedDict = new Dictionary<string, TalentInfoWrapper>(10);

    /// <summary>
    /// Cells now in the grid, keyed by talent id, used for the default selection and destroyed on
    /// the next rebuild.
    /// </summary>
    private Dictionary<string, TalentSelectCell> cellDict = new Dictionary<string, TalentSelectCell>(10);

    public string DefaultTalentID { get; set; }

    protected override void OnHandleInit()
    {
        base.OnHandleInit();

        EventDelegate.Add(this.confirmButton.onClick, new EventDelegate.Callback(this.OnConfirmButtonClicked));

        // Assigned rather than added, so it replaces any earlier handler; OnHandleReset sets it
        // back to null.
        this.closeListener.onClick = OnCloseButtonClicked;

        this.LoadPrefab();
    }

    protected override void OnHandleRefresh()
    {
        // Runs on every refresh; earlier cells are destroyed and cellDict is cleared before new
        // cells are added.
        StartCoroutine(LoadItems());
    }

    protected override void OnHandleReset()
    {
        base.OnHandleReset();

        EventDelegate.Remove(this.confirmButton.onClick, new EventDelegate.Callback(this.OnConfirmButtonClicked));

        this.closeListener.onClick = null;
    }

    private void PlayWaitingAnimation ()
    {
        // Cancelling first keeps repeated refreshes from stacking tweens on the sprite.
        LeanTween.cancel(waittingSprite.cachedGameObject);
        waittingSprite.alpha = 1;

        // Rotates from 0 to -360 degrees over one second and restarts from 0, giving one turn per
        // second.
        LeanTween.value(waittingSprite.cachedGameObject, OnWaittingSpriteRotate, 0, -360, 1).setLoopClamp();
    }

    private void StopWaitingAnimation ()
    {
        LeanTween.cancel(waittingSprite.cachedGameObject);

        waittingSprite.alpha = 0;
    }

    private void OnWaittingSpriteRotate (float value)
    {
        waittingSprite.cachedTransform.localEulerAngles = new Vector3(0, 0, value);
    }

    private void LoadPrefab()
    {
        this.talentCellPrefab = Resources.Load("Prefabs/UI/Main/TalentSelectCell", typeof(GameObject)) as GameObject;
    }

    private IEnumerator LoadItems()
    {
        this.PlayWaitingAnimation();

        // Waiting on the nested coroutine keeps cells from being built before every icon check
        // finishes.
        yield return StartCoroutine(this.PreloadImage());

        this.LoadAllTalents();

        this.StopWaitingAnimation();
    }

    private IEnumerator PreloadImage()
    {
        // Each entry pairs a talent id (Key) with the player's level in it (Value).
        StringIntEntry[] entryList = RoomModel.Instance.selfData.talentList;

        // Cleared first so talents from an earlier refresh do not linger.
        this.mCheckedDict.Clear();

        if (entryList != null && entryList.Length > 0)
        {
            var basicDict = Game.assetsComponent.talentBasic;

            // Counts accepted talents only, so skipped entries leave no gaps: with A at level 2, B
            // at level 0 and C at level 1, A gets order 1 and C order 2.
            int order = 0;

            for (int i = 0, imax = entryList.Length; i < imax; i++)
            {
                // In case of the entry data is empty, skip.
                if (string.IsNullOrEmpty(entryList[i].Key))
                {
                    continue;
                }

                // In case of there is no config for the talent, skip.
                if (!basicDict.ContainsKey(entryList[i].Key))
                {
                    continue;
                }

                // In case of there is an existing entry for the talent, skip.
                if (this.mCheckedDict.ContainsKey(entryList[i].Key))
                {
                    continue;
                }

                // In case of the talent has not been activated, skip.
                if (entryList[i].Value <= 0)
                {
                    continue;
                }

                var levelBasicConfigList = basicDict[entryList[i].Key];

                // The level indexes the per-level config list: level 3 needs at least three
                // entries and uses index 2.
                if (levelBasicConfigList == null || entryList[i].Value > levelBasicConfigList.Count)
                {
                    continue;
                }
                // Get the TalentConfig from AssetsComponent according to the talent ID.
                var talentConfig = FindTalent(entryList[i].Key);

                if (talentConfig == null)
                {
                    continue;
                }

                // Load the icon texture if it is missing; skip if it is still missing afterwards.
                if (!Game.autoTextureComponent.Contains(talentConfig.icon))
                {
                    // Each missing icon costs its own wait, so loads run one after another, not in
                    // parallel.
                    yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(talentConfig.icon));

                    if (!Game.autoTextureComponent.Contains(talentConfig.icon))
                    {
                        continue;
                    }
                }

                // Contruct a new Config Wrapper item and add to the dictionary.
                var wrapper = new TalentInfoWrapper();

                wrapper.order = ++order;
                wrapper.talentId = entryList[i].Key;
                wrapper.level = entryList[i].Value;
                wrapper.talentConfig = talentConfig;
                wrapper.levelBasicData = levelBasicConfigList[entryList[i].Value - 1];

                this.mCheckedDict.Add(wrapper.talentId, wrapper);
            }
        }
    }

    /// <summary>
    /// Linear search of the configured talents by name; an empty name or no match gives null.
    /// </summary>
    private TalentConfig FindTalent(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }

        for (int i = 0, imax = Game.assetsComponent.talentList.Count; i < imax; i++)
        {
            if (string.Equals(Game.assetsComponent.talentList[i].name, name))
            {
                return Game.assetsComponent.talentList[i];
            }
        }

        return null;
    }

    private void LoadAllTalents()
    {
        foreach (var oldCell in this.cellDict.Values)
        {
            // The null check also passes over cells whose objects Unity has already destroyed.
            if (oldCell != null)
            {
                Destroy(oldCell.gameObject);
            }
        }

        this.cellDict.Clear();
        // Selection is cleared and the detail panel hidden before rebuilding, so nothing refers to
        // a destroyed cell.
        this.currentSelectedTalentCell = null;
        this.RefreshDetailPanel();

        var configItemDict = this.mCheckedDict;

        if (configItemDict != null && configItemDict.Count > 0)
        {
            GameObject parent = talentGrid.gameObject;

            // Dictionary order is not guaranteed, so cell names built from order plus Alphabetic
            // sorting restore the preload order.
            foreach (var kvp in configItemDict)
            {
                var wrapper = kvp.Value;

                if (wrapper == null)
                {
                    continue;
                }

                GameObject cell = Utility.AddChild(parent, this.talentCellPrefab);
                // Order 12 becomes "0000000012", so ten-digit names sort the same alphabetically
                // as numerically.
                cell.name = wrapper.order.ToString().PadLeft(10, '0');

                var talentCell = cell.GetComponent<TalentSelectCell>();

                talentCell.Init(wrapper.talentConfig, true);

                talentCell.onCellClick = this.OnTalentCellClicked;

                // Ensures a click collider exists and gives it a fixed 140 by 206 size centred on
                // the cell, whatever the prefab had.
                var collider = cell.GetComponent<BoxCollider>();

                if (collider == null)
                {
                    collider = cell.AddComponent<BoxCollider>();
                }

                collider.center = Vector3.zero;
                collider.size = new Vector3(140, 206, 0);

                talentCell.Uncheck();

                cellDict.Add(wrapper.talentId, talentCell);
            }

            // The default is chosen through the click handler, so it is checked and the detail
            // panel filled like a user pick.
            if (!string.IsNullOrEmpty(this.DefaultTalentID) && this.cellDict.ContainsKey(this.DefaultTalentID))
            {
                this.OnTalentCellClicked(this.cellDict[this.DefaultTalentID]);
            }

            this.talentGrid.sorting = UIGrid.Sorting.Alphabetic;
            this.talentGrid.repositionNow = true;
        }
    }

    private void OnConfirmButtonClicked()
    {
        // Without a selected config, confirm behaves like close and onSelect is not called.
        if (this.currentSelectedTalentCell == null || this.currentSelectedTalentCell.talentConfig == null)
        {
            this.ProcessClose(null);

            return;
        }

        this.ProcessClose(this.currentSelectedTalentCell.talentConfig);
    }

    private void OnCloseButtonClicked(GameObject go)
    {
        this.ProcessClose(null);
    }

    private void ProcessClose(TalentConfig config)
    {
        // The module closes in every case; onSelect fires only for a non-null config with a
        // subscriber.
        if (config != null && this.onSelect != null)
        {
            this.onSelect(config);
        }

        ProxyTalentSelectModule.Close();
    }

    /// <summary>
    /// One per accepted talent: order names its cell, and level and levelBasicData feed the detail
    /// title and description.
    /// </summary>
    private class TalentInfoWrapper
    {
        public int order;

        public string talentId;

        public int level;

        public TalentConfig talentConfig;

        public TalentBasicConfig levelBasicData;
    }

    private void OnTalentCellClicked(TalentSelectCell curCell)
    {
        // Clicking the checked cell again keeps it selected; there is no toggling off.
        if (ReferenceEquals(this.currentSelectedTalentCell, curCell))
        {
            return;
        }

        if (this.currentSelectedTalentCell != null)
        {
            this.currentSelectedTalentCell.Uncheck();
        }

        this.currentSelectedTalentCell = curCell;

        if (this.currentSelectedTalentCell != null)
        {
            this.currentSelectedTalentCell.Check();
        }

        this.RefreshDetailPanel();
    }

    private void RefreshDetailPanel()
    {
        // The detail group shows only when the selected cell's config name has a wrapper in
        // mCheckedDict.
        if (
            this.currentSelectedTalentCell == null
            || this.currentSelectedTalentCell.talentConfig == null
            || string.IsNullOrEmpty(this.currentSelectedTalentCell.talentConfig.name)
            || mCheckedDict.ContainsKey(this.currentSelectedTalentCell.talentConfig.name) == false
        )
        {
            this.detailGroup.SetActive(false);

            this.detailTalentTitle.text = null;

            this.detailDescLabel.text = null;

            // The description scroll view is reset to its start in both branches.
            this.detailScrollView.SetDragAmount(0, 0, false);
        }
        else
        {
            var wrapper = mCheckedDict[this.currentSelectedTalentCell.talentConfig.name];

            // Title is the name, then level and a localized suffix in parentheses: name X, level 3
            // and suffix S give "X(3S)".
            this.detailTalentTitle.text = string.Format
            (
                "{0}({1}{2})"
                , Utility.LocalString(wrapper.talentConfig.showName)
                , wrapper.level
                , Utility.LocalString("100503")
            );

            this.detailDescLabel.text = Utility.LocalString(wrapper.levelBasicData.desc);

            this.detailScrollView.SetDragAmount(0, 0, false);

            this.detailGroup.SetActive(true);
        }
    }
}
