/*
 * Home page ad carousel. Start first preloads every gallery picture the texture component does not
 * already hold; LoadAD then builds one paged item per gallery entry under the grid, centers page 1
 * and starts a repeating 5-second timer. Each tick centers the next item, wrapping to the first.
 * Pressing or dragging the scroll view stops the timer, and when centering finishes,
 * EVNET_SV_DragFinished records the new page and index and starts the timer again. OnDestroy stops
 * the timer and releases the item contents and the preloaded textures.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NewMainPageContentController : MonoBehaviour {

    public UIScrollView ADScrollView;
    public UICenterOnChild ADCenterOnChild;
    public UIGrid ADGridParent;
    public PageGroup ADPageGroupMgr;

    /// <summary>
    /// One entry per gallery item, in gallery order; built once and reused if LoadAD runs again.
    /// </summary>
    private List<GameObject> mAdList;
    /// <summary>
    /// Holds only textures this controller loaded itself, each retained once, so ClearImages can
    /// release exactly those.
    /// </summary>
    private List<Texture> mTextureCache;
    /// <summary>
    /// Zero-based index of the centered ad; it is -1 before the first load and after destruction.
    /// </summary>
    private int mCurrentADIndex = -1;
    private LTDescr mADTimer;

    IEnumerator Start()
    {
        // Waiting for the preload means every picture is already in the texture component before
        // any AdItem is built.
        yield return StartCoroutine(PreloadImages());
        LoadAD();
    }

    void OnDestroy()
    {
        StopADTimer();
        mCurrentADIndex = -1;
        ClearImages();
    }

    IEnumerator PreloadImages()
    {
        var homeList = Game.assetsComponent.homeGalleryInfoList;
        if (homeList != null && homeList.Count > 0)
        {
            mTextureCache = new List<Texture>(homeList.Count);
            for (int i = 0, imax = homeList.Count; i < imax; i++)
            {
                var curInfo = homeList[i];
                if (curInfo != null)
                {
                    string key = curInfo.pic;
                    // Pictures already loaded elsewhere are skipped, so they are neither reloaded
                    // nor retained by this cache.
                    if (!string.IsNullOrEmpty(key) && !Game.autoTextureComponent.Contains(key))
                    {
                        yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(key));
                        mTextureCache.Add(Game.autoTextureComponent.Retain(key));
                    }
                }
            }
        }
    }

    void ClearImages()
    {
        if (mAdList != null)
        {
            for (int i = 0, imax = mAdList.Count; i < imax; i++)
            {
                var go = mAdList[i];
                if (go == null)
                {
                    continue;
                }
                AdItem item = go.GetComponent<AdItem>();
                if (item != null)
                {
                    item.Clear();
                }
            }
        }

        if (mTextureCache != null)
        {
            for (int i = 0, imax = mTextureCache.Count; i < imax; i++)
            {
                Texture t = mTextureCache[i];
                AutoTextureManager.ReleaseTexture(t);
            }
            // Emptying the list after release stops a second call from releasing the same textures
            // again.
            mTextureCache.Clear();
        }
    }

    void LoadAD()
    {
        var homeList = Game.assetsComponent.homeGalleryInfoList;
        if (homeList == null)
        {
            return;
        }

        if (mAdList == null)
        {
            mAdList = new List<GameObject>(homeList.Count);
            // The page indicator gets one page per gallery entry, matching the ad items created
            // below.
            ADPageGroupMgr.Init(homeList.Count);
            GameObject itemTemplate = Resources.Load("UI/Lobby/LobbyAD/AdItem", typeof(GameObject)) as GameObject;
            for (int i = 0, imax = homeList.Count; i < imax; i++)
            {
                GameObject o = Utility.AddChild(ADGridParent.gameObject, itemTemplate, 0, 0, 0);
                // Zero-padded names make alphabetical order match page order: page 3 becomes
                // "0000000003" and sorts before page 12, "0000000012".
                o.name = (i + 1).ToString().PadLeft(10, '0');
                o.AddComponent<PageInfo>().page = i + 1;
                BoxCollider collider = o.GetComponent<BoxCollider>();
                if (collider == null)
                {
                    collider = o.AddComponent<BoxCollider>();
                }
                collider.center = Vector3.zero;
                // The collider, sized to the ad, lets each item receive drags, and
                // UIDragScrollView passes those drags on to the scroll view.
                collider.size = new Vector3(984, 568, 0);
                o.AddComponent<UIDragScrollView>();
                AdItem item = o.GetComponent<AdItem>();
                item.UpdateView(homeList[i]);
                item.onAdSelect = EVENT_AD_Select;
                mAdList.Add(o);
            }
        }
        // The returned page number is one-based and is converted to the zero-based list index.
        mCurrentADIndex = ADPageGroupMgr.SetCurrentPage(1) - 1;
        ADPageGroupMgr.UpdateGrid();
        ADCenterOnChild.Recenter();
        ADCenterOnChild.onFinished = EVNET_SV_DragFinished;
        StartADTimer();
    }

    void StartADTimer()
    {
        if (mADTimer == null)
        {
            // The null check keeps at most one timer running. StopADTimer clears the field so that
            // a later call can start a new timer.
            mADTimer = LeanTween.delayedCall(5.0f, OnADTimerUpdate).setLoopClamp();
        }
    }

    void StopADTimer()
    {
        if (mADTimer != null)
        {
            mADTimer.cancel();
            mADTimer = null;
        }
    }

    void OnADTimerUpdate()
    {
        // A user touch stops auto-scrolling, which resumes only after centering finishes and
        // EVNET_SV_DragFinished restarts the timer.
        if (ADScrollView.isPressed || ADScrollView.isDragging)
        {
            StopADTimer();
            return;
        }

        if (mAdList == null || mAdList.Count == 0)
        {
            return;
        }

        // Wraps past the last item: with 4 ads and index 3, the next index is 4, which becomes 0.
        // mCurrentADIndex is not changed here; it is updated when centering finishes.
        int nextIndex = mCurrentADIndex + 1;
        if (nextIndex >= mAdList.Count)
        {
            nextIndex = 0;
        }
        ADCenterOnChild.CenterOn(mAdList[nextIndex].transform);
    }

    void EVENT_AD_Select(GalleryInfo info)
    {
        if (info == null)
        {
            return;
        }
        // Dispatches on the gallery type string, and unknown types do nothing. NEW_HERO opens the
        // buy view only when property parses as an integer id.
        switch (info.type)
        {
            case "PROMOTIONS":
                ProxyAnnouncementModule.Open();
                break;
            case "NEW_HERO":
                int id = 0;
                if (int.TryParse(info.property, out id))
                {
                    ProxyBuyViewModule.Open(id);
                }
                break;
            case "VIDEO":
                Application.OpenURL(info.property);
                break;
            case "LOCAL_VIDEO":
				Constant.isLocalVideo = true;
                ProxyTutorialVideoDialog.Open();
                break;
        }
    }

    void EVNET_SV_DragFinished()
    {
        GameObject go = ADCenterOnChild.centeredObject;
        if (go != null)
        {
            PageInfo pi = go.GetComponent<PageInfo>();
            if (pi != null)
            {
                ADPageGroupMgr.SetCurrentPage(pi.page);
                // IndexOf follows the list order, so the index stays zero-based even though the
                // page number is one-based.
                mCurrentADIndex = mAdList.IndexOf(go);
                StartADTimer();
            }
        }
    }
}
