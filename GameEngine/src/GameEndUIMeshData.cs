/*
 * Fills the per-player statistics table once the main end screen has its data. Start finds the
 * scene's GameEndUIMainData, and Update copies its m_Data each frame and runs Init on the first
 * frame it is non-null; the inited flag then stops any further run. Init hides every slot, puts
 * the local player first, and gives friendly-side players slots counting up from 0 and other
 * players slots counting up from 3. SetData fills one slot from the statistics entry keyed by that
 * player's name.
 */
using UnityEngine;
using System.Collections;

public class GameEndUIMeshData : MonoBehaviour {
    public UITexture[] m_textureHeroHead;
    public UILabel[] m_Kill;
    public UILabel[] m_DieNum;
    public UILabel[] m_KillNum;
    public UILabel[] m_KillMaxNum;

    public UILabel[] m_HeroHurt;
    public UILabel[] m_AllHurt;
    public UILabel[] m_WuliHurt;
    public UILabel[] m_MagicHurt;
    public UILabel[] m_BaojiHurt;
    public UILabel[] m_ChangeLife;
    public UILabel[] m_BeHurt;
    public UILabel[] m_BeWuliHurt;
    public UILabel[] m_BeMagicHurt;
    public UILabel[] m_AllWuliHurt;
    public UILabel[] m_AllMagicHurt;
    public UILabel[] m_ZhuGong;
    public UILabel[] m_AllMenoy;
    public UILabel[] m_Ta;
    public UILabel[] m_KillBetman;
    public UILabel[] m_KillZhongli;
    public UILabel[] m_DieTime;
    public UILabel[] m_HeroLevel;

    public NativeChangeStatisticalData m_Data = null;
    GameEndUIMainData mainData = null;

    /// <summary>
    /// True means Init has not run yet; Update clears it after the first Init.
    /// </summary>
    bool inited = true;
    // Use this for initialization
    void Start () {
        mainData = FindObjectOfType(typeof(GameEndUIMainData)) as GameEndUIMainData;
    }

    // Update is called once per frame
    void Update () {
        // m_Data is re-read every frame, even after Init has run, but the table is drawn only
        // once, so later changes to the main screen's data are not shown here.
        m_Data = mainData.m_Data;
        if (m_Data != null && inited)
        {
            Init();
            inited = false;
        }
    }

    /// <summary>
    /// Hides every cell of every slot. The loop length comes from m_textureHeroHead, so each other
    /// array needs at least that many entries.
    /// </summary>
    void HideAllUI()
    {
        for (int i = 0; i < m_textureHeroHead.Length; i++)
        {
            m_textureHeroHead[i].gameObject.SetActive(false);
            m_Kill[i].gameObject.SetActive(false);
            m_DieNum[i].gameObject.SetActive(false);
            m_KillNum[i].gameObject.SetActive(false);
            m_KillMaxNum[i].gameObject.SetActive(false);
            m_HeroHurt[i].gameObject.SetActive(false);
            m_AllHurt[i].gameObject.SetActive(false);
            m_WuliHurt[i].gameObject.SetActive(false);
            m_MagicHurt[i].gameObject.SetActive(false);
            m_BaojiHurt[i].gameObject.SetActive(false);
            m_ChangeLife[i].gameObject.SetActive(false);
            m_BeHurt[i].gameObject.SetActive(false);
            m_BeWuliHurt[i].gameObject.SetActive(false);
            m_BeMagicHurt[i].gameObject.SetActive(false);
            m_ZhuGong[i].gameObject.SetActive(false);
            m_AllWuliHurt[i].gameObject.SetActive(false);
            m_AllMagicHurt[i].gameObject.SetActive(false);
            m_AllMenoy[i].gameObject.SetActive(false);
            m_Ta[i].gameObject.SetActive(false);
            m_KillBetman[i].gameObject.SetActive(false);
            m_KillZhongli[i].gameObject.SetActive(false);
            m_DieTime[i].gameObject.SetActive(false);
            m_HeroLevel[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills one slot for one player. The hero icon is shown whenever selectedHero is set, even if
    /// no statistics match. The numeric cells are filled and shown only when a statisticalInfo
    /// entry's Key equals the player's name, and only the first such entry is used.
    /// </summary>
    void SetData(PlayerInfoInGame data, int index)
    {
        string str = data.selectedHero;
        if(!string.IsNullOrEmpty(str))
        {
            HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(str);
            Texture icon = Game.autoTextureComponent.Retain(config.iconSmall);
            m_textureHeroHead[index].mainTexture = icon;
            m_textureHeroHead[index].gameObject.SetActive(true);
        }
        for (int i = 0; i < m_Data.statisticalInfo.Count; ++i)
        {
            StringGameObjectPropertyEntry tempStatistic = m_Data.statisticalInfo[i];
            if (string.Compare(tempStatistic.Key, data.name) == 0)
            {
                m_Kill[index].text = tempStatistic.Value.killCount.ToString();
                m_DieNum[index].text = tempStatistic.Value.deadCount.ToString();
                m_KillNum[index].text = tempStatistic.Value.ZuigaoLiansha.ToString();
                m_KillMaxNum[index].text = tempStatistic.Value.ZuigaoDuosha.ToString();
                m_ZhuGong[index].text = tempStatistic.Value.assistsCount.ToString();
                // For a fractional value such as 1234.6, the "#0" format prints "1235", with no
                // decimals.
                m_HeroHurt[index].text = tempStatistic.Value.ShanghaishuchuHero.ToString("#0");
                m_AllHurt[index].text = tempStatistic.Value.Shanghaishuchu.ToString("#0");
                m_WuliHurt[index].text = tempStatistic.Value.ShanghaishuchuAdHero.ToString("#0");
                m_MagicHurt[index].text = tempStatistic.Value.ShanghaishuchuApHero.ToString("#0");
                m_BaojiHurt[index].text = tempStatistic.Value.ShanghaishuchuMaxCrit.ToString("#0");
                m_ChangeLife[index].text = tempStatistic.Value.Huifushengming.ToString("#0");
                m_BeHurt[index].text = tempStatistic.Value.Chengshoushanghai.ToString("#0");
                m_BeWuliHurt[index].text = tempStatistic.Value.ChengshoushanghaiAd.ToString("#0");
                m_BeMagicHurt[index].text = tempStatistic.Value.ChengshoushanghaiAp.ToString("#0");
                m_AllWuliHurt[index].text = tempStatistic.Value.ShanghaishuchuAd.ToString("#0");
                m_AllMagicHurt[index].text = tempStatistic.Value.ShanghaishuchuAp.ToString("#0");
                m_AllMenoy[index].text = tempStatistic.Value.totalGold.ToString("#0");
                m_Ta[index].text = tempStatistic.Value.dotaCount.ToString("#0");
                m_KillBetman[index].text = tempStatistic.Value.lastHitCount.ToString();
                m_KillZhongli[index].text = tempStatistic.Value.Jishayeguai.ToString();
                m_DieTime[index].text = tempStatistic.Value.Siwangshijian.ToString("#0");
                m_HeroLevel[index].text = tempStatistic.Value.level.ToString("#0");
                m_AllMenoy[index].gameObject.SetActive(true);
                m_Ta[index].gameObject.SetActive(true);
                m_KillBetman[index].gameObject.SetActive(true);
                m_KillZhongli[index].gameObject.SetActive(true);
                m_DieTime[index].gameObject.SetActive(true);
                m_HeroLevel[index].gameObject.SetActive(true);
                m_AllWuliHurt[index].gameObject.SetActive(true);
                m_AllMagicHurt[index].gameObject.SetActive(true);
                m_Kill[index].gameObject.SetActive(true);
                m_DieNum[index].gameObject.SetActive(true);
                m_KillNum[index].gameObject.SetActive(true);
                m_KillMaxNum[index].gameObject.SetActive(true);
                m_ZhuGong[index].gameObject.SetActive(true);
                m_HeroHurt[index].gameObject.SetActive(true);
                m_AllHurt[index].gameObject.SetActive(true);
                m_WuliHurt[index].gameObject.SetActive(true);
                m_MagicHurt[index].gameObject.SetActive(true);
                m_BaojiHurt[index].gameObject.SetActive(true);
                m_ChangeLife[index].gameObject.SetActive(true);
                m_BeHurt[index].gameObject.SetActive(true);
                m_BeWuliHurt[index].gameObject.SetActive(true);
                m_BeMagicHurt[index].gameObject.SetActive(true);
                break;
            }
        }
    }

    /// <summary>
    /// Inserting the local player at position 0 gives them the first friendly slot. With data order
    /// B (enemy), A (self, friendly), C (friendly), the list becomes A, B, C and the slots are A→0,
    /// B→3, C→1.
    /// </summary>
    void Init()
    {
        if (m_Data == null)
        {
            // Deactivating the object hides the whole table and also stops Update.
            gameObject.SetActive(false);
            return;
        }
        HideAllUI();
        int my_index = 0;
        // Friendly and enemy slot counters advance independently of each other.
        int enemy_index = 3;
        ArrayList list = new ArrayList();

        for (int j = 0; j < m_Data.data.Count; j++)
        {
            PlayerInfoInGame player = m_Data.data[j];
            if (Utility.IsPlayerSelf(player.name))
            {
                list.Insert(0, player);
            }
            else
            {
                list.Add(player);
            }
        }

        for (int i = 0; i < list.Count; i++)
        {
            PlayerInfoInGame player_data = (PlayerInfoInGame)list[i];
            if (Utility.IsFriendSide(player_data.selectedCamp))
            {
                SetData(player_data, my_index);
                my_index++;
            }
            else
            {
                SetData(player_data, enemy_index);
                enemy_index++;
            }
        }
    }
}
