/*
 * Shows the announcement list in a scrollable table and closes itself when there is nothing to
 * show. Start subscribes to the model's refresh event, loads the row prefab once and builds the
 * first view. Each refresh destroys every existing row and rebuilds the table from the model's
 * current list. The close button is wired only while the object is enabled, and pressing it closes
 * the module and then invokes onClose.
 */
using UnityEngine;
using System.Collections.Generic;


public class AnnouncementController : UIModule
{
    public UITable contentTable;
    public UIScrollView contentScrollView;
    public UIEventListener closeListener;

    /// <summary>
    /// Rows created by LoadViewItem; their count also provides the next row's sort name.
    /// </summary>
    private List<GameObject> contentList = new List<GameObject>(10);

    private GameObject contentPrefab;
    public System.Action onClose;

    void Start()
    {
		RegisterCallback();
		LoadPrefab();
		LoadView();
    }

	void OnDestroy()
	{
		UnregisterCallback();
	}

	void RegisterCallback()
	{
		// Removing before adding keeps at most one subscription, so refreshes never rebuild the
		// table twice.
		AnnouncementModel.Instance.onAnnouncementRefresh -= LoadView;
		AnnouncementModel.Instance.onAnnouncementRefresh += LoadView;
	}

	void UnregisterCallback()
	{
		AnnouncementModel.Instance.onAnnouncementRefresh -= LoadView;
	}

    void OnEnable()
    {
        closeListener.onClick = OnCloseButtonClicked;
    }

    void OnDisable()
    {
        closeListener.onClick = null;
    }

    void OnCloseButtonClicked(GameObject go)
    {
        ProxyAnnouncementModule.Close();

        if (onClose != null)
            onClose();
    }

    void LoadPrefab()
    {
        contentPrefab = Resources.Load("Prefabs/UI/Announcement/AnnouncementItem", typeof(GameObject)) as GameObject;
    }

    void LoadView()
    {
        ClearAllItem();

        List<Announcement> announcementList = AnnouncementModel.Instance.Announcements;
        // A null or empty list closes the module, but the table is still told to reposition below.
        if (announcementList != null && announcementList.Count > 0)
        {
            // Null entries get no row and play no sound.
            for (int index = 0, Count = announcementList.Count; index < Count; index++)
            {
                Announcement announ = announcementList[index];
                if (announ != null)
                {
                    Game.audioComponent.playMessageSound();
                    LoadViewItem(announ);
                }
            }
        }
        else
        {
            ProxyAnnouncementModule.Close();
        }

        // Alphabetic sorting relies on the zero-padded row names to keep the model's order.
        contentTable.sorting = UITable.Sorting.Alphabetic;
        contentTable.repositionNow = true;
    }

    void LoadViewItem(Announcement announ)
    {
        GameObject item = Utility.AddChild(contentTable.gameObject, contentPrefab, 0, 0, 0);
        // Padding keeps text order equal to insertion order: row 10 becomes "0000000010" and sorts
        // after "0000000009". Numbering restarts at 1 after each clear.
        item.name = (contentList.Count + 1).ToString().PadLeft(10, '0');

        AnnouncementItem itemScript = item.GetComponent<AnnouncementItem>();
        itemScript.UpdateView(announ.Title, announ.Content, announ.PublishTime);
		// The drag component lets dragging a row scroll the view, and the collider lets the row
		// receive that input.
		item.AddComponent<UIDragScrollView>();
		NGUITools.AddWidgetCollider(item);
        contentList.Add(item);
    }

    void ClearAllItem()
    {
        for (int index = 0, Count = contentList.Count; index < Count; index++)
        {
            GameObject item = contentList[index];
            if (item != null)
                Object.DestroyImmediate(item);
        }

        contentList.Clear();
    }

}
