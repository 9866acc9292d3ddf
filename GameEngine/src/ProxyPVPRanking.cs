/*
 * Lazily created singleton that holds PvP and match ranking lists, plus the player's own entry for
 * each, exposed read-only through properties. SetLogicData replaces the held data. Open and Close
 * have empty bodies, so the class acts as a data holder.
 */
using Protobuf;
using System.Collections.Generic;
using UnityEngine;

public class ProxyPVPRanking : ScriptableObject
{
    private const string m_strPrefabPath = "Prefabs/UI/PvPRankingItem/PvPUIPanel";

    int m_nWindowID;

    List<PBRanking> m_listPVPRankingData;
    List<PBRanking> m_listMatchRankingData;
    PBRanking m_selfMatchData;
    PBRanking m_selfPvPData;

    private static ProxyPVPRanking m_Instance;

    /// <summary>
    /// Runs Init so both lists exist before any getter or SetLogicData call.
    /// </summary>
    public ProxyPVPRanking()
    {
        Init();
    }

    #region Properties
    public List<PBRanking> ListPvPrankingData
    {
        get { return m_listPVPRankingData; }
    }

    public List<PBRanking> ListMatchrankingData
    {
        get { return m_listMatchRankingData; }
    }

    public PBRanking SelfMatchData
    {
        get { return m_selfMatchData; }
    }

    public PBRanking SelfPvPData
    {
        get { return m_selfPvPData; }
    }

    public static ProxyPVPRanking GetInstance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = ScriptableObject.CreateInstance<ProxyPVPRanking>();
            }
            return m_Instance;
        }
    }
    #endregion

    void Init()
    {
        m_nWindowID = 0;
        m_listPVPRankingData = new List<PBRanking>();
        if (m_listPVPRankingData == null)
        {
            Debug.LogError("m_listPVPRankingData is null !");
            return;
        }

        m_listPVPRankingData.Clear();
        m_listMatchRankingData = new List<PBRanking>();
        if (m_listMatchRankingData == null)
        {
            Debug.LogError("m_listMatchRankingData is null !");
            return;
        }
        m_listMatchRankingData.Clear();
        m_selfMatchData = null;
        m_selfMatchData = null;
    }

    /// <summary>
    /// The lists are emptied in place, so any reference obtained from the getters is emptied as
    /// well.
    /// </summary>
    void UnInit()
    {
        m_nWindowID = 0;
        if (m_listPVPRankingData != null)
        {
            m_listPVPRankingData.Clear();
        }
        if (m_listMatchRankingData != null)
        {
            m_listMatchRankingData.Clear();
        }
        if (m_selfPvPData != null)
        {
            m_selfPvPData = null;
        }
        if (m_selfMatchData != null)
        {
            m_selfMatchData = null;
        }
    }

    public void SetLogicData(List<PBRanking> listPvPData, List<PBRanking> listMatchData, PBRanking selfPvPData, PBRanking selfMatchData)
    {
        // The current lists are cleared in place before being replaced. A list read from a getter
        // and passed back in therefore arrives empty, and outside holders of the old lists see
        // them emptied.
        m_listPVPRankingData.Clear();
        m_listMatchRankingData.Clear();
        m_selfPvPData = null;
        m_selfMatchData = null;
        // A null argument leaves the cleared list or a null self entry. A non-null list is stored
        // by reference, not copied, so later changes by the caller show through.
        if (listPvPData != null)
        {
            m_listPVPRankingData = listPvPData;
        }

        if (listMatchData != null)
        {
            m_listMatchRankingData = listMatchData;
        }

        if (selfPvPData != null)
        {
            m_selfPvPData = selfPvPData;
        }

        if (selfMatchData != null)
        {
            m_selfMatchData = selfMatchData;
        }
    }

    public void Open()
    {
    }

    public void Close()
    {
    }
}
