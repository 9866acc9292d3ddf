using System;
using UnityEngine;

/// <summary>
/// One tab of a TabViewController or of a view's own tab row. A click on a tab that is not
/// disabled reports it through onTabItemSelected; the owner then sets its status.
/// </summary>
public class TabItem : MonoBehaviour
{
    public enum TabItemStatus
    {
        Normal,
        Selected,
        Disabled
    }

    public Action<TabItem> onTabItemSelected;

    public string tabAlias { get; private set; }

    public TabItemStatus status { get; private set; }

    public void DONT_USE_SetTabAlias(string alias)
    {
        tabAlias = alias;
    }

    public void DONT_USE_SetStatus(TabItemStatus newStatus)
    {
        status = newStatus;
        OnItemStatusChanged(newStatus);
    }

    public virtual void InitView(string textId)
    { }

    protected virtual void OnItemStatusChanged(TabItemStatus status)
    { }

    void OnClick()
    {
        if (status != TabItemStatus.Disabled && onTabItemSelected != null)
        {
            onTabItemSelected(this);
        }
    }
}
