/*
 * Lets the player pick a head icon from a scrollable grid and send the choice to the lobby.
 * HeadView's Start coroutine loads, one at a time, each icon texture not yet cached. It then
 * creates one HeadItem per icon-list entry, with the first entry preselected. Clicking an item
 * calls UpdateSelelct, which hides every marker and records the item's id, and the item then shows
 * its own marker. The Yes button sends the recorded id.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
public class HeadItem : MonoBehaviour {
    public HeadView view = null;
    public GameObject select = null;
    public UITexture head = null;
    /// <summary>
    /// Icon id that this item reports to the view when clicked.
    /// </summary>
    public string num = "";
    // Use this for initialization
    void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {
	    
	}

    void OnClick()
    {
        // The order matters: UpdateSelelct hides all markers, including this one, before this item
        // turns its own marker back on.
        view.UpdateSelelct(num);
        select.SetActive(true);
    }
}


public class HeadView : UIModule {

    public UIButton Yes;
    public UITable table = null;
    public UIScrollView view = null;
    public UILabel m_uiTitleLabel;
    public UILabel m_uiConfirmLabel;
    public string Select = "";
    public static string item = "Prefabs/UI/HeadView/HeadItem";


    public List<HeadItem> headList = new List<HeadItem>();

    IEnumerator Start () {
        if (null == m_uiTitleLabel)
            Debug.LogError("m_uiTitleLabel is null !");
        else
            m_uiTitleLabel.text = Utility.LocalString("110463");

        if (null == m_uiConfirmLabel)
            Debug.LogError("m_uiConfirmLabel is null !");
        else
            m_uiConfirmLabel.text = Utility.LocalString("100000");

        for (int i = 0; i < Game.assetsComponent.iconList.Count; i++)
        {
            if (!Game.autoTextureComponent.Contains(Game.assetsComponent.iconList[i].image))
            {
                // Each missing texture finishes loading before the next is checked, so items are
                // created only after all icons are loaded.
                yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(Game.assetsComponent.iconList[i].image));

            }

        }
        headList.Clear();
        for (int i = 0; i < Game.assetsComponent.iconList.Count; i++)
        {
            UnityEngine.Object prefab = Resources.Load(item);
            GameObject _gridItem = NGUITools.AddChild(table.gameObject, prefab as GameObject);
            HeadItem head = _gridItem.GetComponent<HeadItem>();
            head.num = Game.assetsComponent.iconList[i].id;
            // Only the first item keeps its marker visible, and Select starts as its id. With an
            // empty icon list, Select stays empty and YesClick does nothing.
            if (i == 0)
            {
                Select = Game.assetsComponent.iconList[i].id;
            }
            else
            {
                head.select.SetActive(false);
            }
            head.head.mainTexture = Game.autoTextureComponent.Retain(Game.assetsComponent.iconList[i].image);
            head.view = this;

            headList.Add(head);

        }
        table.repositionNow = true;
        // The Yes handler is attached only after loading finishes, so clicks made earlier send
        // nothing.
        EventDelegate.Add(Yes.onClick, YesClick);
    }

    void OnDestroy()
    {
        EventDelegate.Remove(Yes.onClick, YesClick);
    }

    void YesClick()
    {
        if (string.IsNullOrEmpty(Select))
        {
            return;
        }
        LobbyRequestHandler.requestChangeHead(Select);
        ProxyOpenHeadView.Close();
    }

    // Update is called once per frame
    void Update () {
        
	}

    public void UpdateSelelct(string num)
    {
        for (int i = 0; i < headList.Count; i++)
        {
            headList[i].select.SetActive(false);
        }
        Select = num;
    }

    /// <summary>
    /// Clicking this object itself closes the view without sending a request.
    /// </summary>
    void OnClick()
    {
        ProxyOpenHeadView.Close();
    }
}
