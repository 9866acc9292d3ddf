/*
 * Shows one player's kills, deaths and assists, the dotaCount value, and gold, all read from that
 * player's property record in RoomModel. Init caches the player name and fills the labels;
 * UpdateInfo refills them from the same record using that cached name.
 */
using UnityEngine;

public class LookFightItemComponentUI : MonoBehaviour
{
    public UIButton pushBtn;
    public UILabel fightInfoLable;
    public UILabel buDaoLable;
    public UILabel goldLable;
    private string playerName;

    private float perTime;

    public bool isOpenState = true;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        perTime += Time.deltaTime;
        if (perTime > 1.0f)
        {
           
        }

    }

    void OnEnable()
    {
    }
    void OnDisable()
    {
    }

    public void Init(string p_playerName)
    {
        if (!string.IsNullOrEmpty(p_playerName) && fightInfoLable != null && goldLable != null && buDaoLable != null)
        {
            playerName = p_playerName;
            GameObjectProperty pro = RoomModel.Instance.getProperty(p_playerName);
            if (pro != null)
            {
                int killnumber = pro.killCount;
                int assistnumber = pro.assistsCount;
                int deadnumber = pro.deadCount;
                // Built as kills/deaths/assists, so 5 kills, 2 deaths and 7 assists show as
                // "5/2/7".
                string fightInfo = killnumber.ToString() + "/" + deadnumber.ToString() + "/" + assistnumber.ToString();
                fightInfoLable.text = fightInfo;
                buDaoLable.text = pro.dotaCount.ToString();
                // Current gold followed by totalGold in brackets; 350 and 4200 give "350(4200)".
                goldLable.text = pro.gold.ToString() + "(" + pro.totalGold.ToString() + ")";
            }
        }
    }

    public void UpdateInfo()
    {
        // Uses the name cached by Init. If no property record is found, the labels keep their
        // previous text.
        if (fightInfoLable != null && goldLable != null && buDaoLable != null)
        {
            GameObjectProperty pro = RoomModel.Instance.getProperty(playerName);
            if (pro != null)
            {
                int killnumber = pro.killCount;
                int assistnumber = pro.assistsCount;
                int deadnumber = pro.deadCount;
                string fightInfo = killnumber.ToString() + "/" + deadnumber.ToString() + "/" + assistnumber.ToString();
                fightInfoLable.text = fightInfo;
                buDaoLable.text = pro.dotaCount.ToString();
                goldLable.text = pro.gold.ToString() + "(" + pro.totalGold.ToString() + ")";
            }
        }
    }
}
