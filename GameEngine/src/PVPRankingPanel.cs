/*
 * Reads two rankings and the player's own entry in each from the ranking proxy singleton and turns
 * every record into a row made from one prefab. Start runs Init, which clears the grids, fills
 * each row's labels from a PBRanking record and starts a SetTexture coroutine for any row whose
 * Icon parses as an integer. SetTexture finds the matching icon config and loads its image through
 * the shared texture component when it is not yet cached. The grids and scroll views are laid out
 * only when Init reaches its end, and OnDisable runs UnInit to destroy every row again.
 */
using UnityEngine;
using Protobuf;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// Builds the four ranking grids: a self row and a full list for each of two rankings. All rows
/// come from one prefab.
/// </summary>
public class PVPRankingPanel : UIModule
{
    /// <summary>
    /// The path is relative to a Resources folder, as Resources.Load requires, and has no file
    /// extension.
    /// </summary>
    const string m_strItemPath = "Prefabs/UI/PvPRankingItem/PvPRankingItem";

    /// <summary>
    /// Init calls UpdatePosition on all four scroll views at its end, so each must be assigned
    /// before the panel starts.
    /// </summary>
    public UIScrollView m_uiPvPSelfScrollView = null;
    public UIScrollView m_uiPvPScrollView = null;
    public UIScrollView m_uiMatchScrollView = null;
    public UIScrollView m_uiMatchSelfScrollView = null;

    /// <summary>
    /// Init skips a null grid when clearing, but then adds rows to each grid's gameObject and
    /// repositions each one, so all four must be assigned.
    /// </summary>
    public UIGrid m_uiPvPSelfGrid = null;
    public UIGrid m_uiPvPGrid = null;
    public UIGrid m_uiMatchSelfGrid = null;
    public UIGrid m_uiMatchGrid = null;

    public UIButton m_btnClose = null;

    /// <summary>
    /// Empty; the rows are built from Start rather than from this hook.
    /// </summary>
    protected override void OnHandleInit()
    {       
    }

    /// <summary>
    /// Empty as well, so a refresh from the module does not rebuild the rows.
    /// </summary>
    protected override void OnHandleRefresh()
    {
    }

    /// <summary>
    /// Start runs once per component lifetime, so the grids are built once. OnDisable clears them
    /// and re-enabling does not rebuild them.
    /// </summary>
    void Start()
    {
        Init();
    }

    /// <summary>
    /// Builds in a fixed order: PvP self row, PvP list, match self row, match list, then layout. A
    /// return partway through leaves the later parts unbuilt.
    /// </summary>
    void Init()
    {
        // Fixes this panel's draw depth at 5 whatever the prefab sets.
        gameObject.transform.GetComponent<UIPanel>().depth = 5;

        // Grids are emptied first so that building again never leaves duplicate rows behind.
        if (null != m_uiPvPGrid)
        {
            m_uiPvPGrid.ClearAllChild();
        }

        if (null != m_uiPvPSelfGrid)
        {
            m_uiPvPSelfGrid.ClearAllChild();
        }

        if (null != m_uiMatchGrid)
        {
            m_uiMatchGrid.ClearAllChild();
        }

        if (null != m_uiMatchSelfGrid)
        {
            m_uiMatchSelfGrid.ClearAllChild();
        }

        // Both lists are read once here and must not be null, since their Count is read below. A
        // null self entry is allowed and shows dashes instead.
        List<PBRanking> listPVPRanking = ProxyPVPRanking.GetInstance.ListPvPrankingData;
        List<PBRanking> listMatchRanking = ProxyPVPRanking.GetInstance.ListMatchrankingData;

        PBRanking pvpSelfData = ProxyPVPRanking.GetInstance.SelfPvPData;
        PBRanking matchSelfData = ProxyPVPRanking.GetInstance.SelfMatchData;

        // The same prefab is instantiated for every self row and list row.
        GameObject goObj = Resources.Load(m_strItemPath) as GameObject;

        // Without the prefab nothing is built and all four grids stay empty.
        if (null == goObj)
        {
            Debug.LogError("goObj is null !");

            return;
        }

        Debug.Log("Init Grid");

        // These locals are reused for every row; each TryParse overwrites iconId.
        bool bIsPlayer = false;
        // When TryParse fails it sets iconId to 0, but bIsPlayer is then false, so that value is
        // never passed on.
        int iconId = -1;

        // One set of lookup variables is shared by all four sections; each assignment overwrites
        // the one from the previous row.
        Transform transFavor;
        UILabel lbIndex;
        UILabel lbName;
        UILabel lbMatches;
        UILabel lbWinRate;
        UILabel lbPoints;
        UITexture texIcon;

        // 初始化PvP自身高低
        GameObject go = NGUITools.AddChild(m_uiPvPSelfGrid.gameObject, goObj);
        {

            // The self row does not null-check its lookups, so the prefab must contain every child
            // path used here.
            transFavor = go.transform.FindChild("Item/Ranking/Label");
            // The label text is set on the child found through the path; the row's own root is not
            // changed.
            lbIndex = transFavor.GetComponent<UILabel>();

            if (null != pvpSelfData)
            {
                // Index is shown exactly as the record holds it, with no offset added.
                lbIndex.text = pvpSelfData.Index.ToString();
            }
            else
            {
                // Dashes mark a player who has no entry in this ranking.
                lbIndex.text = "-------";
            }

            transFavor = go.transform.FindChild("Item/RoleName/LbName");
            lbName = transFavor.GetComponent<UILabel>();

            if (null != pvpSelfData)
            {
                lbName.text = pvpSelfData.NickName;
            }
            else
            {
                // Even without an entry, the row still shows the local player's own nickname.
                lbName.text = PlayerModel.Instance.playerData.NickName;
            }

            transFavor = go.transform.FindChild("Item/Matches/Label");
            lbMatches = transFavor.GetComponent<UILabel>();

            if (null != pvpSelfData)
            {
                lbMatches.text = pvpSelfData.FightTimes.ToString();
            }
            else
            {
                lbMatches.text = "-------";
            }

            transFavor = go.transform.FindChild("Item/WinRate/Label");
            lbWinRate = transFavor.GetComponent<UILabel>();

            if (null != pvpSelfData)
            {
                // Wins over games as a percentage rounded to two places, e.g. 7 wins of 9 games
                // gives 77.78%.
                lbWinRate.text = System.Math.Round(((float)pvpSelfData.SucTimes / (float)pvpSelfData.FightTimes) * 100f, 2).ToString() + "%";
            }
            else
            {
                lbWinRate.text = "-------";
            }

            transFavor = go.transform.FindChild("Item/Points/Label");
            lbPoints = transFavor.GetComponent<UILabel>();

            if (null != pvpSelfData)
            {
                lbPoints.text = pvpSelfData.RacePoints.ToString();
            }
            else
            {
                lbPoints.text = "-------";
            }

            transFavor = go.transform.FindChild("Item/RoleName/GoPortrait"); ;
            texIcon = transFavor.GetComponent<UITexture>();

            // A portrait loads only when Icon parses as an integer; otherwise the prefab's texture
            // stays. The self row always uses the local player's icon.
            bIsPlayer = int.TryParse(PlayerModel.Instance.playerData.Icon, out iconId);

            if (bIsPlayer)
            {
                // The coroutine runs on this panel, so the portrait is set after the rest of the
                // row, possibly several frames later.
                StartCoroutine(SetTexture(texIcon, iconId));
            }
        }

        // An empty list leaves this grid with no rows, and the self row still shows.
        int nCount = listPVPRanking.Count;

        // The row count is logged so that an empty PvP grid can be told apart from one where
        // building failed.
        Debug.LogWarning("PVPCount:" + nCount);

        for (int i = 0; i < nCount; i++)
        {
            // NGUITools.AddChild instantiates the prefab under the grid, so every row is a child
            // that ClearAllChild can later remove.
            GameObject goPVP = NGUITools.AddChild(m_uiPvPGrid.gameObject, goObj);

            transFavor = goPVP.transform.FindChild("Item/Ranking/Label");

            // Any missing child or label ends Init at once. Rows built so far stay, and the later
            // grids and the repositioning are skipped.
            if (null == transFavor)
            {
                Debug.LogError("Item/Ranking/Label can't find !");

                return;
            }

            lbIndex = transFavor.GetComponent<UILabel>();

            if (null == lbIndex)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                // List rows take all of their values from the record; unlike the self rows,
                // nothing here falls back to the local player's data.
                lbIndex.text = listPVPRanking[i].Index.ToString();
            }

            transFavor = goPVP.transform.FindChild("Item/RoleName/LbName");

            if (null == transFavor)
            {
                Debug.LogError("Item/RoleName/LbName can't find !");

                return;
            }

            lbName = transFavor.GetComponent<UILabel>();

            if (null == lbName)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbName.text = listPVPRanking[i].NickName;
            }

            transFavor = goPVP.transform.FindChild("Item/Matches/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/Matches/Label can't find !");

                return;
            }

            lbMatches = transFavor.GetComponent<UILabel>();

            if (null == lbMatches)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbMatches.text = listPVPRanking[i].FightTimes.ToString();
            }

            transFavor = goPVP.transform.FindChild("Item/WinRate/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/WinRate/Label can't find !");

                return;
            }

            lbWinRate = transFavor.GetComponent<UILabel>();

            if (null == lbWinRate)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                // Same rounding as the self row. With a FightTimes of 0, float division gives NaN
                // or infinity instead of throwing, so the label then reads NaN% or Infinity%.
                lbWinRate.text = System.Math.Round(((float)listPVPRanking[i].SucTimes / (float)listPVPRanking[i].FightTimes) * 100f, 2).ToString() + "%";
            }

            transFavor = goPVP.transform.FindChild("Item/Points/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/Points/Label can't find !");

                return;
            }

            lbPoints = transFavor.GetComponent<UILabel>();

            if (null == lbPoints)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbPoints.text = listPVPRanking[i].RacePoints.ToString();
            }

            // The portrait lookup has none of the checks used above, so the prefab must contain
            // this path for every row.
            transFavor = goPVP.transform.FindChild("Item/RoleName/GoPortrait"); ;
            texIcon = transFavor.GetComponent<UITexture>();

            // Each row's own Icon string decides its portrait, e.g. "12" loads icon 12, while ""
            // or "abc" leaves the prefab's texture unchanged.
            bIsPlayer = int.TryParse(listPVPRanking[i].Icon, out iconId);

            if (bIsPlayer)
            {
                // Each portrait loads in its own coroutine and may appear after the grid is laid
                // out.
                StartCoroutine(SetTexture(texIcon, iconId));
            }
        }

        // Built the same way as the PvP self row but from matchSelfData; the portrait still comes
        // from the local player's Icon.
        GameObject goSelf = NGUITools.AddChild(m_uiMatchSelfGrid.gameObject, goObj);
        {

            transFavor = goSelf.transform.FindChild("Item/Ranking/Label");
            lbIndex = transFavor.GetComponent<UILabel>();

            if (null != matchSelfData)
            {
                lbIndex.text = matchSelfData.Index.ToString();
            }
            else
            {
                lbIndex.text = "-------";
            }

            transFavor = goSelf.transform.FindChild("Item/RoleName/LbName");
            lbName = transFavor.GetComponent<UILabel>();

            if (null != matchSelfData)
            {
                lbName.text = matchSelfData.NickName;
            }
            else
            {
                lbName.text = PlayerModel.Instance.playerData.NickName;
            }

            transFavor = goSelf.transform.FindChild("Item/Matches/Label");
            lbMatches = transFavor.GetComponent<UILabel>();

            if (null != matchSelfData)
            {
                lbMatches.text = matchSelfData.FightTimes.ToString();
            }
            else
            {
                lbMatches.text = "-------";
            }

            transFavor = goSelf.transform.FindChild("Item/WinRate/Label");
            lbWinRate = transFavor.GetComponent<UILabel>();

            if (null != matchSelfData)
            {
                lbWinRate.text = System.Math.Round(((float)matchSelfData.SucTimes / (float)matchSelfData.FightTimes) * 100f, 2).ToString() + "%";
            }
            else
            {
                lbWinRate.text = "-------";
            }

            transFavor = goSelf.transform.FindChild("Item/Points/Label");
            lbPoints = transFavor.GetComponent<UILabel>();

            if (null != matchSelfData)
            {
                lbPoints.text = matchSelfData.RacePoints.ToString();
            }
            else
            {
                lbPoints.text = "-------";
            }

            transFavor = goSelf.transform.FindChild("Item/RoleName/GoPortrait"); ;
            texIcon = transFavor.GetComponent<UITexture>();

            // Uses the same Icon string as the PvP self row, so both self rows show the same
            // portrait.
            bIsPlayer = int.TryParse(PlayerModel.Instance.playerData.Icon, out iconId);

            if (bIsPlayer)
            {
                StartCoroutine(SetTexture(texIcon, iconId));
            }
        }

        // nCount is reused; it now holds the size of the match list.
        nCount = listMatchRanking.Count;
 
        Debug.LogWarning("MatchCount:" + nCount);

        // Mirrors the PvP loop. An early return here keeps all PvP rows and the match self row but
        // skips the layout calls below.
        for (int i = 0; i < nCount; i++)
        {
            GameObject goMatch = NGUITools.AddChild(m_uiMatchGrid.gameObject, goObj);

            transFavor = goMatch.transform.FindChild("Item/Ranking/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/Ranking/Label can't find !");

                return;
            }

            lbIndex = transFavor.GetComponent<UILabel>();

            if (null == lbIndex)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbIndex.text = listMatchRanking[i].Index.ToString();
            }

            transFavor = goMatch.transform.FindChild("Item/RoleName/LbName");

            if (null == transFavor)
            {
                Debug.LogError("Item/RoleName/LbName can't find !");

                return;
            }

            lbName = transFavor.GetComponent<UILabel>();

            if (null == lbName)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbName.text = listMatchRanking[i].NickName;
            }

            transFavor = goMatch.transform.FindChild("Item/Matches/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/Matches/Label can't find !");

                return;
            }

            lbMatches = transFavor.GetComponent<UILabel>();

            if (null == lbMatches)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbMatches.text = listMatchRanking[i].FightTimes.ToString();
            }

            transFavor = goMatch.transform.FindChild("Item/WinRate/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/WinRate/Label can't find !");

                return;
            }

            lbWinRate = transFavor.GetComponent<UILabel>();

            if (null == lbWinRate)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbWinRate.text = System.Math.Round(((float)listMatchRanking[i].SucTimes / (float)listMatchRanking[i].FightTimes) * 100f, 2).ToString() + "%";
            }

            transFavor = goMatch.transform.FindChild("Item/Points/Label");

            if (null == transFavor)
            {
                Debug.LogError("Item/Points/Label can't find !");

                return;
            }

            lbPoints = transFavor.GetComponent<UILabel>();

            if (null == lbPoints)
            {
                Debug.LogError("Label component can't find!");

                return;
            }
            else
            {
                lbPoints.text = listMatchRanking[i].RacePoints.ToString();
            }

            transFavor = goMatch.transform.FindChild("Item/RoleName/GoPortrait"); ;
            texIcon = transFavor.GetComponent<UITexture>();

            bIsPlayer = int.TryParse(listMatchRanking[i].Icon, out iconId);

            if (bIsPlayer)
            {
                StartCoroutine(SetTexture(texIcon, iconId));
            }
        }

        // Runs only after every row has been added, so the scroll views and grids lay out the
        // final children.
        m_uiPvPScrollView.UpdatePosition();
        // The self scroll views hold a single row each, yet they are updated in the same way as
        // the lists.
        m_uiPvPSelfScrollView.UpdatePosition();
        m_uiMatchScrollView.UpdatePosition();
        m_uiMatchSelfScrollView.UpdatePosition();

        // Reposition makes each grid arrange the rows added during this call in its own layout.
        m_uiMatchGrid.Reposition();
        m_uiMatchSelfGrid.Reposition();
        m_uiPvPGrid.Reposition();
        m_uiPvPSelfGrid.Reposition();
    }

    /// <summary>
    /// Finds the first icon config whose id string equals id.ToString() and assigns its image to
    /// tex.
    /// </summary>
    IEnumerator SetTexture(UITexture tex, int id)
    {
        // The config list is read when the coroutine starts, before any wait.
        List<IconConfig> listIconConfig = Game.assetsComponent.iconList;

        int nCount = listIconConfig.Count;

        bool bIsHave = false;

        int nIndex = -1;

        // Linear search that stops at the first match. Ids are compared as strings, so 7 matches
        // only a config whose id is exactly "7", not "07".
        for (int i = 0; i < nCount; i++)
        {
            if (string.Equals(listIconConfig[i].id, id.ToString()))
            {
                bIsHave = true;

                nIndex = i;

                break;
            }
        }

        if (bIsHave)
        {
            // When the image is already cached it is assigned in the same frame; otherwise the
            // coroutine waits for LoadTexture and then assigns it.
            if (!Game.autoTextureComponent.Contains(listIconConfig[nIndex].image))
            {
                // The key for loading is read through Game.assetsComponent.iconList again, while
                // the key for Retain below comes from the local list reference.
                yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(Game.assetsComponent.iconList[nIndex].image));

                // Retain is called only after the load finishes, so it receives a key the texture
                // component has loaded.
                tex.mainTexture = Game.autoTextureComponent.Retain(listIconConfig[nIndex].image);
            }
            else
            {
                tex.mainTexture = Game.autoTextureComponent.Retain(listIconConfig[nIndex].image);
            }
        }
        else
        {
            // With no matching config the texture is left unchanged.
            Debug.Log("wwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwwww");
        }
    }

    /// <summary>
    /// Destroys every row in all four grids.
    /// </summary>
    void UnInit()
    {
        // Clears the same grids in the same way as the start of Init, skipping any that are null.
        if (null != m_uiPvPGrid)
        {
            m_uiPvPGrid.ClearAllChild();
        }

        if (null != m_uiPvPSelfGrid)
        {
            m_uiPvPSelfGrid.ClearAllChild();
        }

        if (null != m_uiMatchGrid)
        {
            m_uiMatchGrid.ClearAllChild();
        }

        if (null != m_uiMatchSelfGrid)
        {
            m_uiMatchSelfGrid.ClearAllChild();
        }
    }

    /// <summary>
    /// The rows are destroyed whenever the panel is disabled, so their labels and portraits are not
    /// kept while it is hidden.
    /// </summary>
    void OnDisable()
    {
        UnInit();
    }

    /// <summary>
    /// Empty, so nothing in the rows changes from frame to frame after Init.
    /// </summary>
    void Update()
    {
    }
}
