/*
 * Drives the summoner talent screen. Start loads the cell prefab, blanks the diagram and requests
 * the talent list. The list response merges the configured talents with the player's server levels
 * into mTalentIndexDict. If the view is active, or else on its next enable, it preloads icons and
 * creates one cell per talent with the first one selected. Selecting a cell fills the detail panel
 * with the cost and open level of one level entry, the star diagram and descriptions. The buy
 * buttons check level and currency before sending a purchase request. The level-up response
 * updates the shared wrapper, redraws the cell and refreshes the panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NewSummonerTalentView : MonoBehaviour
{
    public UIGrid talentGrid;
    public UILabel detailTalentNameLbl;
    public UILabel detailNeedCoinLbl;
    public UIButton coinBuyButton;
    public UILabel detailNeedGemLbl;
    public UIButton gemBuyButton;
    public UILabel currentPropertyCaptionLbl;
    public UILabel currentPropertyDescriptionLbl;
    public UIScrollView currentPropertyScrollView;
    public UILabel levelPropertyCaptionLbl;
    public UILabel levelPropertyDescriptionLbl;
    public UIScrollView levelPropertyScrollView;
    public TalentDiagramControl talentDiagramCtl;
    public UILabel openLevel;
    #region Resources Prefabs

    GameObject talentCellPrefab;
    #endregion

    #region Data State

    /// <summary>
    /// The checked cell. It stays null until the first list load selects a cell.
    /// </summary>
    private NewTalentSelectCell currentSelectedTalentCell;
    
    /// <summary>
    /// Keyed by talent config name; each value holds the player's level and the config. The whole
    /// dictionary is rebuilt on each list response.
    /// </summary>
    private Dictionary<string, TalentInfoWrapper> mTalentIndexDict = new Dictionary<string, TalentInfoWrapper>(10);
    /// <summary>
    /// Cells keyed by talentId, which equals the config name. It is filled by LoadItems, and
    /// onInBornLevelUp uses it to find the cell to redraw.
    /// </summary>
    private Dictionary<string, NewTalentSelectCell> cellDict = new Dictionary<string, NewTalentSelectCell>(10);
    /// <summary>
    /// Set when the list arrives while the object is inactive, because Unity cannot start a
    /// coroutine on an inactive object; OnEnable then runs the load.
    /// </summary>
    private bool mPendingLoadTalents = false;
    #endregion

    #region Event Handler
    void Awake()
    {
        // Registered in Awake rather than OnEnable so that server responses are still handled
        // while the view is disabled.
        LobbyResponseHandler.addListener ((int)NetDefColDef.EC_CommondInbornListResponse, onInBornList);
        LobbyResponseHandler.addListener ((int)NetDefColDef.EC_CommondRefreshInbornResponse, onInBornLevelUp);
    }
    
    void OnEnable()
    {
        // Button handlers are bound only while enabled; OnDisable removes them, so enable cycles
        // never add a second copy.
        EventDelegate.Add (coinBuyButton.onClick, OnCoinBuyButtonClicked); 
        EventDelegate.Add (gemBuyButton.onClick, OnGemBuyButtonClicked);
        if (mPendingLoadTalents) {
            mPendingLoadTalents = false;
            StartCoroutine (LoadAllTalents());
        }
    }

    void OnDisable()
    {
        EventDelegate.Remove (coinBuyButton.onClick, OnCoinBuyButtonClicked); 
        EventDelegate.Remove (gemBuyButton.onClick, OnGemBuyButtonClicked);
    }
    
    void OnDestroy()
    {
        LobbyResponseHandler.removeListener ((int)NetDefColDef.EC_CommondInbornListResponse, onInBornList);
        LobbyResponseHandler.removeListener ((int)NetDefColDef.EC_CommondRefreshInbornResponse, onInBornLevelUp);
    }
    // Use this for initialization
    void Start()
    {
        InitPrefab();
        // Clicks on diagram nodes go to OnTalentDiagramClicked, which shows that star level's
        // description.
        talentDiagramCtl.onControlClick = OnTalentDiagramClicked;
        // Shows an empty diagram until talent data arrives.
        talentDiagramCtl.UpdateView (null, 0);
        // The reply arrives in onInBornList.
        LobbyRequestHandler.requestInbornList ();
    }
    #endregion

    #region Initialize
    void InitPrefab()
    {
        talentCellPrefab = Resources.Load("Prefabs/UI/New/Lobby/SummonerTalent/NewTalentSelectCell", typeof(GameObject)) as GameObject;
    }

    void OnTalentCellClicked(NewTalentSelectCell curCell) {        
        // A click on the cell that is already selected is ignored.
        if (ReferenceEquals (currentSelectedTalentCell, curCell)) {
            return;
        }

        if (currentSelectedTalentCell != null) {
            currentSelectedTalentCell.Uncheck();
        }

        currentSelectedTalentCell = curCell;
        if (currentSelectedTalentCell != null) {
            currentSelectedTalentCell.Check();
        }

        RefreshDetailPanel ();
    }

    void RefreshDetailPanel() {
        if (currentSelectedTalentCell == null) {
            this.detailTalentNameLbl.text = null;
            this.detailNeedCoinLbl.text = "0";
            this.detailNeedGemLbl.text = "0";
            talentDiagramCtl.UpdateView(null, 0);
            this.currentPropertyDescriptionLbl.text = null;
            return ;
        }

        // A missing config, or a talent absent from mTalentIndexDict, blanks the panel just as
        // having no selection does.
        if (currentSelectedTalentCell.talentConfig == null || string.IsNullOrEmpty(currentSelectedTalentCell.talentConfig.name) || !this.mTalentIndexDict.ContainsKey(currentSelectedTalentCell.talentConfig.name)) {
            detailTalentNameLbl.text = null;
            detailNeedCoinLbl.text = "0";
            detailNeedGemLbl.text = "0";
            talentDiagramCtl.UpdateView(null, 0);
            currentPropertyDescriptionLbl.text = null;
            return ;
        }

        TalentInfoWrapper talentInfo = this.mTalentIndexDict[currentSelectedTalentCell.talentConfig.name];
        detailTalentNameLbl.text = Utility.LocalString(talentInfo.talentConfig.showName);

        List<LevelConfig> levelConfigs = talentInfo.talentConfig.levelConfigs;
        // Levels 0 (not owned) and 1 both use entry 0; level 3 uses entry 2.
        int levelConfigIdx = (talentInfo.level > 0) ? (talentInfo.level - 1) : 0;
        LevelConfig levelConfig = levelConfigs[levelConfigIdx];
        detailNeedCoinLbl.text = levelConfig.money.ToString();
        // Red marks a cost the player cannot currently pay.
        detailNeedCoinLbl.color = (PlayerModel.Instance.playerData.Gold >= levelConfig.money) ? Color.white : Color.red;
        detailNeedGemLbl.text = levelConfig.coupon.ToString();
        detailNeedGemLbl.color = (PlayerModel.Instance.playerData.Coupon >= levelConfig.coupon) ? Color.white : Color.red;

        // The diagram skips redrawing when the config and level have not changed.
        talentDiagramCtl.UpdateView(talentInfo.talentConfig, talentInfo.level);
        RefreshDiagramDescription(talentInfo.talentConfig, talentInfo.level);
    }

    void RefreshDiagramDescription(TalentConfig config, int level) {   
        Dictionary<string, List<TalentBasicConfig>> talentBasicCache = Game.assetsComponent.talentBasic;
        // CreateTalentIndexDict keeps only talents that have a key here, so talents shown in the
        // list find their entry.
        List<TalentBasicConfig> talentBasicConfigs = talentBasicCache[config.name];
        int levelConfigIdx = (level > 0) ? (level - 1) : 0;
        TalentBasicConfig curLevelBasic = talentBasicConfigs[levelConfigIdx];
        // The caption shows at least level 1 even for a talent that is not owned.
        currentPropertyCaptionLbl.text = ((level > 0) ? level : 1) + Utility.LocalString("110450");
        this.currentPropertyDescriptionLbl.text = Utility.LocalString(curLevelBasic.tempDesc);
        this.levelPropertyCaptionLbl.text = Utility.LocalString("110449");
        this.levelPropertyDescriptionLbl.text = Utility.LocalString(curLevelBasic.desc);
        // Both description scroll views are reset to their start on every refresh.
        this.currentPropertyScrollView.SetDragAmount (0, 0, false);
        this.levelPropertyScrollView.SetDragAmount (0, 0, false);

        LevelConfig levelConfig = config.levelConfigs[levelConfigIdx];
        openLevel.text = levelConfig.openLevel.ToString () + Utility.LocalString ("110241");
        // Red marks a player level below the entry's open level.
        openLevel.color = (PlayerModel.Instance.playerData.Level >= levelConfig.openLevel) ? Color.white : Color.red;
    }
    #endregion

    #region Callback
    void onInBornList(CommondData data) {
        CommondInbornListResponse response = data as CommondInbornListResponse;

        // The dictionary is rebuilt before the activity check, so a deferred load uses the new
        // data.
        this.CreateTalentIndexDict (response);

        if (!gameObject.activeInHierarchy) {
            mPendingLoadTalents = true;
            return ;
        }
        StartCoroutine (LoadAllTalents());
    }

    void onInBornLevelUp(CommondData data) {
        CommondRefreshInbornResponse response = data as CommondRefreshInbornResponse;
        // Responses with an empty id, or an id without a listed talent, are ignored.
        if (string.IsNullOrEmpty (response.id)) {
            return ;
        }

        if (!mTalentIndexDict.ContainsKey (response.id)) {
            return ;
        }

        ProxyPromptDialog.Open (Utility.LocalString ("110189"));
        // The wrapper is the same object the cell holds, so the new level is seen by the cell and
        // by the buy buttons.
        this.mTalentIndexDict [response.id].level = response.level;

        Dictionary<string, List<TalentBasicConfig>> talentCache = Game.assetsComponent.talentBasic;
        List<TalentBasicConfig> basicList = talentCache [this.mTalentIndexDict[response.id].talentId];
        if (basicList != null && basicList.Count > 0) {
            // Level N maps to basic entry N-1; a new level of 2 uses entry 1.
            this.mTalentIndexDict [response.id].levelBasicData = basicList [this.mTalentIndexDict[response.id].level - 1];
        }

        NewTalentSelectCell talentCell = cellDict [response.id];
        // UpdateView releases and re-retains the icon and redraws the level and lock state.
        talentCell.UpdateView (this.mTalentIndexDict [response.id]);
        // Refreshes the panel for whichever cell is selected, which may be a cell other than the
        // upgraded one.
        RefreshDetailPanel ();
    }

    /// <summary>
    /// Linear search by id. When there is no match or no input, it returns a new default instance,
    /// and callers treat its empty id as meaning not owned.
    /// </summary>
    CommondInbornListResponse.InbornListData FindTalentLevelInfo(List<CommondInbornListResponse.InbornListData> inbornList, string talentId) {
        if (inbornList == null || inbornList.Count == 0) {
            return new CommondInbornListResponse.InbornListData();
        }

        if (string.IsNullOrEmpty(talentId)) {
            return new CommondInbornListResponse.InbornListData();
        }

        for (int i = 0, imax = inbornList.Count; i < imax; ++i) {
            CommondInbornListResponse.InbornListData curLevelData = inbornList[i];            
            if (string.Equals(curLevelData.id, talentId)) {
                return curLevelData;
            }
        }
        return new CommondInbornListResponse.InbornListData();
    }

    void CreateTalentIndexDict (CommondInbornListResponse response) {
        if (response == null) {
            return ;
        }

        // Clears before the rebuild so that levels from an older response do not remain.
        mTalentIndexDict.Clear();

        List<CommondInbornListResponse.InbornListData> inbornList = response.m_List;
        List<TalentConfig> talentConfigList = Game.assetsComponent.talentList;
        if (talentConfigList != null && talentConfigList.Count > 0) {                        
            // Order counts only the talents that are kept, starting at 1, and later names the
            // cells for grid sorting.
            int talentOrder = 0;
            Dictionary<string, List<TalentBasicConfig>> talentCache = Game.assetsComponent.talentBasic;
            for (int i = 0, imax = talentConfigList.Count; i < imax; ++i) {
                TalentConfig curConfig = talentConfigList[i];
                if (curConfig == null) {
                    continue;
                }

                // If config names repeat, the first config with that name wins.
                if (this.mTalentIndexDict.ContainsKey(curConfig.name)) {
                    continue;
                }

                // A talent with no basic data gets no wrapper and so no cell.
                if (!talentCache.ContainsKey(curConfig.name)) {
                    continue;
                }

                CommondInbornListResponse.InbornListData curData = this.FindTalentLevelInfo (inbornList, curConfig.name);                
                TalentInfoWrapper wrappedData = new TalentInfoWrapper();
                wrappedData.order = ++talentOrder;
                // Uses the server level for an owned talent and 0 otherwise.
                wrappedData.level = (string.IsNullOrEmpty (curData.id)) ? 0 : curData.level;
                wrappedData.talentId = curConfig.name;
                wrappedData.talentConfig = curConfig;
                wrappedData.levelBasicData = null;
                List<TalentBasicConfig> basicList = talentCache[curConfig.name];
                if (basicList != null && basicList.Count > 0) {
                    if (!string.IsNullOrEmpty(curData.id)) {
                        // An owned talent at level N uses basic entry N-1; an unowned talent uses
                        // entry 0.
                        wrappedData.levelBasicData = basicList[curData.level - 1];
                    }else {
                        wrappedData.levelBasicData = basicList[0];
                    }
                }
                mTalentIndexDict.Add(curConfig.name, wrappedData);
            }
        }
    }

    IEnumerator LoadAllTalents () {
        // Icons are loaded before any cell is created, so the cells' Retain calls find them
        // cached.
        yield return StartCoroutine (PreloadTextures());
        LoadItems ();
    }

    IEnumerator PreloadTextures () {
        List<TalentConfig> talentConfigList = Game.assetsComponent.talentList;
        if (talentConfigList != null && talentConfigList.Count > 0) {
            for (int i = 0, imax = talentConfigList.Count; i < imax; ++i) {
                TalentConfig curConfig = talentConfigList[i];
                // Loads the icon of every configured talent, including talents
                // CreateTalentIndexDict skipped.
                if (!Game.autoTextureComponent.Contains (curConfig.icon)) {
                    yield return StartCoroutine (Game.autoTextureComponent.LoadTexture (curConfig.icon));
                }   
            }
        }
    }

    void LoadItems () {
        Dictionary<string, TalentInfoWrapper> cachedTalentData = mTalentIndexDict;
        if (cachedTalentData != null && cachedTalentData.Count > 0) {
            GameObject parentObj = talentGrid.gameObject;            

            string toCheckKey = null;
            // toCheckKey ends up as the first entry the enumeration yields. On-screen order comes
            // from the cell names, not from this loop.
            foreach (KeyValuePair<string, TalentInfoWrapper> keyValue in cachedTalentData) {
                TalentInfoWrapper wrappedInfo = keyValue.Value;
                if (wrappedInfo == null) {
                    continue;
                }

                GameObject curTalentObj = Utility.AddChild (parentObj, this.talentCellPrefab, 0.0f, 0.0f, 0.0f);
                curTalentObj.name = wrappedInfo.order.ToString().PadLeft(10, '0');
                NewTalentSelectCell curTalentCell = curTalentObj.GetComponent<NewTalentSelectCell>();
                curTalentCell.UpdateView(wrappedInfo);
                curTalentCell.onCellClick = this.OnTalentCellClicked;

                //add collider select detection
                BoxCollider boxCollider = curTalentObj.GetComponent<BoxCollider>();
                if (boxCollider == null) {
                    boxCollider = curTalentObj.AddComponent<BoxCollider> ();
                }
                boxCollider.center = Vector3.zero;
                // A fixed-size collider centred on the cell lets the click reach the cell's
                // OnClick.
                boxCollider.size = new Vector3 (140.0f, 206.0f, 0.0f);

                //refresh default item's state
                curTalentCell.Uncheck ();
                // Dictionary.Add is used, so each talentId may be added only once.
                cellDict.Add (wrappedInfo.talentId, curTalentCell);
                if (string.IsNullOrEmpty(toCheckKey)) {
                    toCheckKey = wrappedInfo.talentId;
                }
            }

            // Selecting through the click handler also fills the detail panel.
            if (!string.IsNullOrEmpty(toCheckKey) && cellDict.ContainsKey(toCheckKey)) {
                OnTalentCellClicked(cellDict[toCheckKey]);
            }

            // Alphabetic sorting uses the zero-padded order names, so cells appear in config
            // order.
            talentGrid.sorting = UIGrid.Sorting.Alphabetic;
            talentGrid.repositionNow = true;
        }
    }
    #endregion

    #region UI Components Binding
    void OnCoinBuyButtonClicked() {
        if (currentSelectedTalentCell == null || currentSelectedTalentCell.talentInfo == null) {
            return;
        }

        TalentInfoWrapper talentInfo = currentSelectedTalentCell.talentInfo;
        TalentConfig config = talentInfo.talentConfig;
        if (config == null) {
            return ;
        }

        // Uses the same level-to-entry mapping as the detail panel.
        int levelConfigIdx = (talentInfo.level > 0) ? (talentInfo.level - 1) : 0;
        LevelConfig levelConfig = config.levelConfigs[levelConfigIdx];
        // The level check runs before the gold check. The request is sent only if both pass, and
        // its result arrives in onInBornLevelUp.
        if (PlayerModel.Instance.playerData.Level < levelConfig.openLevel) {
            ProxyPromptDialog.Open (Utility.LocalString ("110448"));
            return ;
        }
        if (PlayerModel.Instance.playerData.Gold < levelConfig.money) {
            ProxyPromptDialog.Open(Utility.LocalString("110187"));
            return ;
        }

        Game.audioComponent.playButtonClickSound();

        string key = talentInfo.talentId;
        LobbyRequestHandler.requestBuyInborn (key, (int)CommondRefreshInbornRequest.MethodType.COIN);
    }    

    /// <summary>
    /// Mirrors the coin purchase but checks coupons against the entry's coupon cost.
    /// </summary>
    void OnGemBuyButtonClicked() {
        if (currentSelectedTalentCell == null || currentSelectedTalentCell.talentInfo == null) {
            return;
        }

        TalentInfoWrapper talentInfo = currentSelectedTalentCell.talentInfo;
        TalentConfig config = talentInfo.talentConfig;
        if (config == null) {
            return ;
        }

        int levelConfigIdx = (talentInfo.level > 0) ? (talentInfo.level - 1) : 0;
        LevelConfig levelConfig = config.levelConfigs[levelConfigIdx];
        if (PlayerModel.Instance.playerData.Level < levelConfig.openLevel) {
            ProxyPromptDialog.Open (Utility.LocalString ("110448"));
            return ;
        }
        if (PlayerModel.Instance.playerData.Coupon < levelConfig.coupon) {
            ProxyPromptDialog.Open(Utility.LocalString("110188"));
            return ;
        }

        Game.audioComponent.playButtonClickSound();

        string key = talentInfo.talentId;
        LobbyRequestHandler.requestBuyInborn (key, (int)CommondRefreshInbornRequest.MethodType.GEMS);
    }    

    /// <summary>
    /// Shows the clicked star level's description without changing the costs shown. Clicks are
    /// ignored unless the diagram's config has the selected talent's name.
    /// </summary>
    void OnTalentDiagramClicked(TalentConfig config, int level) {
        if (currentSelectedTalentCell == null || currentSelectedTalentCell.talentConfig == null) {
            return ;
        }

        TalentConfig curConfig = currentSelectedTalentCell.talentConfig;
        if (!string.Equals(curConfig.name, config.name)) {
            return ;
        }

        RefreshDiagramDescription(config, level);
    }
    #endregion
}

/// <summary>
/// One talent's state on the talent screen. Order names the cell, and level 0 means the player does
/// not own the talent. The same instance is held by mTalentIndexDict and by the cell.
/// </summary>
public class TalentInfoWrapper {
    public int order;
    public string talentId;
    public int level;
    public TalentConfig talentConfig;
    public TalentBasicConfig levelBasicData;
}
