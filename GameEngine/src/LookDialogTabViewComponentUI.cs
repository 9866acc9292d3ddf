/*
 * Holds the row grid for one replay tab. UpdateViewList replaces all rows with one PlayItem prefab
 * per entry and marks the grid for repositioning; DeleteViewItem removes a single row.
 */
using UnityEngine;

public class LookDialogTabViewComponentUI : MonoBehaviour
{
    public string parentName;
    public UIGrid viewGrid;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Init(ViewInfo p_info)
    {
       
    }

    public void ClearView()
    {
        InitDialogListItem[] tmegmeitems = viewGrid.gameObject.GetComponentsInChildren<InitDialogListItem>();
        foreach (var item in tmegmeitems)
        {
            UnityEngine.Object.Destroy(item.gameObject);
        }
    }

    public void DeleteViewItem(GameObject obj)
    {
        // Destroy takes effect at the end of the frame; repositionNow asks the grid to lay out its
        // rows again.
        UnityEngine.Object.Destroy(obj);
        viewGrid.repositionNow = true;
    }

    /// <summary>
    /// The grid is cleared first on every call, so rows do not build up across reloads. Null
    /// entries are skipped, so an array with empty trailing slots produces only the filled rows.
    /// </summary>
    public void UpdateViewList(ViewInfo[] listInfo)
    {
        string viewItem = "Prefabs/UI/View/PlayItem";

        ClearView();
        for (int i = 0; i < listInfo.Length; i++)
        {
            ViewInfo info = listInfo[i];
            if (info == null)
            {
                continue;
            }
            GameObject playItem = Utility.AddChild(viewGrid.gameObject, Resources.Load(viewItem) as GameObject, 0, 0, 0);
            if (playItem != null)
            {
                InitDialogListItem list = playItem.GetComponent<InitDialogListItem>();
                if (list != null)
                {
                    list.Init(info);
                }
                viewGrid.AddChild(playItem.transform);
                viewGrid.repositionNow = true;
            }
        }
    }
}
