/*
 * Lazily created singleton that opens the daily bonus window only after a prize day count has been
 * set. Close clears both the window ID and PrizeDayNums, so the count must be set again before the
 * next Open shows anything.
 */
using Protobuf;
using UnityEngine;

public class ProxyDailyBonus : ScriptableObject
{
    private const string m_strPrefabPath = "Prefabs/UI/DailyBonus/DailyBonus";

    int m_nWindowID;
    int m_nPrizeDayNums;

    public int PrizeDayNums
    {
        get { return m_nPrizeDayNums; }
        set { m_nPrizeDayNums = value; }
    }

    private static ProxyDailyBonus m_Instance;

    public ProxyDailyBonus()
    {
        // The constructor also registers itself, so an instance made by CreateInstance becomes
        // m_Instance.
        m_Instance = this;
        InitLogicData();
    }

    public static ProxyDailyBonus GetInstance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = ScriptableObject.CreateInstance<ProxyDailyBonus>();
            }
            return m_Instance;
        }
    }

    void InitLogicData()
    {
        m_nWindowID = 0;
        m_nPrizeDayNums = 0;
    }

    void UnInitLogicData()
    {
        m_nWindowID = 0;
        m_nPrizeDayNums = 0;
    }

    public void Open()
    {
        if (m_nWindowID != 0)
            return;

        // With PrizeDayNums at 0 the call opens nothing, and the log below prints ID:0.
        if (m_nPrizeDayNums != 0)
            m_nWindowID = ModuleManager.Instance.Open(m_strPrefabPath, "Module", 0);

        Debug.LogWarning("ID:" + m_nWindowID);
    }

    public void Close()
    {
        ModuleManager.Instance.Close(m_nWindowID);
        UnInitLogicData();
    }
}
