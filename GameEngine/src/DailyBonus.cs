using UnityEngine;

/// <summary>
/// Daily login bonus window that ProxyDailyBonus opens: shows which day of the login prize the player
/// reached (PrizeDayNums, set from the login reply) and closes through ProxyDailyBonus.
/// </summary>
public class DailyBonus : UIModule
{
    public UILabel dayNumLbl;
    public UIButton closeButton;

    void Start()
    {
        dayNumLbl.text = ProxyDailyBonus.GetInstance.PrizeDayNums.ToString();
        EventDelegate.Add(closeButton.onClick, OnClose);
    }

    void OnDestroy()
    {
        EventDelegate.Remove(closeButton.onClick, OnClose);
    }

    void OnClose()
    {
        ProxyDailyBonus.GetInstance.Close();
    }
}
