using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A row of items with one selected in the middle; the others sit spacing apart to its sides.
/// </summary>
public class UICoverFlow : MonoBehaviour
{
    public float spacing = 300f;

    private List<UICoverFlowItem> mItems = new List<UICoverFlowItem>();
    private int mSelectedIndex = 0;

    /// <summary>
    /// Clamped to the items, e.g. -1 selects the first one.
    /// </summary>
    public int selectedIndex
    {
        get { return mSelectedIndex; }
        set
        {
            mSelectedIndex = Mathf.Clamp(value, 0, Mathf.Max(0, mItems.Count - 1));
            Reposition();
        }
    }

    public UICoverFlowItem selectedItem
    {
        get { return mSelectedIndex < mItems.Count ? mItems[mSelectedIndex] : null; }
    }

    public void AddItem(GameObject item)
    {
        item.transform.parent = transform;
        item.transform.localScale = Vector3.one;
        mItems.Add(item.GetComponent<UICoverFlowItem>());
        Reposition();
    }

    public void Select(UICoverFlowItem item)
    {
        int index = mItems.IndexOf(item);
        if (index >= 0) selectedIndex = index;
    }

    public override string Describe()
    {
        return "selected " + mSelectedIndex;
    }

    void Reposition()
    {
        for (int i = 0; i < mItems.Count; i++)
        {
            mItems[i].transform.localPosition = new Vector3((i - mSelectedIndex) * spacing, 0f, 0f);
        }
    }
}
