/*
 * Shows a collapsible bottom panel with one info card per hero: camp A heroes fill the left slots
 * and camp B heroes fill the right slots. Start fills the cards once through Init. After that,
 * Update calls UpdateInfo a little more than once a second, and UpdateInfo forwards the refresh to
 * each visible card's LookHeroInfoComponentUI. The push button slides the panel between its open
 * and closed positions. The toggles write which camp the room view shows into RoomModel.
 */
using System.Collections.Generic;
using UnityEngine;

public class LookBottomTableComponentUI : MonoBehaviour
{
    public UIButton pushBtn;
    public GameObject[] LHeroInfoItem;
    public GameObject[] RHeroInfoItem;
    /// <summary>
    /// Seconds gathered since the last refresh; Update sets it back to zero once it passes one
    /// second.
    /// </summary>
    public float perTime;
    /// <summary>
    /// True while the panel is at its open position; onPushBtnClick reads it to pick the next tween
    /// target and then flips it.
    /// </summary>
    public bool isOpenState = true;
    // Use this for initialization
    void Start()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {
        perTime += Time.deltaTime;
        // Time past one second is dropped when the counter resets, so refreshes come slightly more
        // than a second apart.
        if (perTime > 1.0f)
        {
            perTime = 0.0f;
            UpdateInfo();
        }
    }

    public void Init()
    {
        List<PlayerInfoInGame> tmpListA = RoomModel.Instance.getHeros(Constant.CAMP.CAMPA);
        List<PlayerInfoInGame> tmpListB = RoomModel.Instance.getHeros(Constant.CAMP.CAMPB);
        // i is declared outside the loop so that, once the loop ends, it holds the camp A hero
        // count, which is where the unused slots begin.
        int i = 0;
        for (; i < tmpListA.Count; i++)
        {
            // Heroes beyond the slot count get no card; with 6 heroes and 5 slots, the sixth hero
            // is not shown.
            if (i < LHeroInfoItem.Length)
            {
                LookHeroInfoComponentUI lookHeroInfoComponent = LHeroInfoItem[i].GetComponent<LookHeroInfoComponentUI>();
                if (lookHeroInfoComponent != null)
                {
                    lookHeroInfoComponent.Init(tmpListA[i]);
                }
            }
        }
        // Slots after the last hero are blanked and hidden; with 3 heroes and 5 left slots, slots
        // 3 and 4 are hidden. With at least as many heroes as slots, nothing is hidden.
        if (i < LHeroInfoItem.Length)
        {
            for (int j = i; j < LHeroInfoItem.Length; j++)
            {
                LookHeroInfoComponentUI lookHeroInfoComponent = LHeroInfoItem[j].GetComponent<LookHeroInfoComponentUI>();
                if (lookHeroInfoComponent != null)
                {
                    lookHeroInfoComponent.disableInfoShow();
                }

                LHeroInfoItem[j].SetActive(false);
            }
        }
        i = 0;
        for (; i < tmpListB.Count; i++)
        {
            if (i < RHeroInfoItem.Length)
            {
                LookHeroInfoComponentUI lookHeroInfoComponent = RHeroInfoItem[i].GetComponent<LookHeroInfoComponentUI>();
                if (lookHeroInfoComponent != null)
                {
                    lookHeroInfoComponent.Init(tmpListB[i]);
                }
            }
        }
        if (i < RHeroInfoItem.Length)
        {
            for (int j = i; j < RHeroInfoItem.Length; j++)
            {
                LookHeroInfoComponentUI lookHeroInfoComponent = RHeroInfoItem[j].GetComponent<LookHeroInfoComponentUI>();
                if (lookHeroInfoComponent != null)
                {
                    lookHeroInfoComponent.disableInfoShow();
                }
                RHeroInfoItem[j].SetActive(false);
            }
        }
    }

    public void UpdateInfo()
    {
        for (int i = 0; i < LHeroInfoItem.Length; i++)
        {
            LookHeroInfoComponentUI lookHeroInfoComponent = LHeroInfoItem[i].GetComponent<LookHeroInfoComponentUI>();
            // Slots that Init turned off are skipped, so only cards bound to a hero are refreshed.
            if (lookHeroInfoComponent != null && LHeroInfoItem[i].activeSelf)
            {
                lookHeroInfoComponent.UpdateInfo();
            }
        }
        for (int i = 0; i < RHeroInfoItem.Length; i++)
        {
            LookHeroInfoComponentUI lookHeroInfoComponent = RHeroInfoItem[i].GetComponent<LookHeroInfoComponentUI>();
            if (lookHeroInfoComponent != null && RHeroInfoItem[i].activeSelf)
            {
                lookHeroInfoComponent.UpdateInfo();
            }
        }
    }

    void OnEnable()
    {
       // Adding the handler here and removing it in OnDisable keeps a single handler on the button
       // across repeated enable and disable.
       EventDelegate.Add(pushBtn.onClick, onPushBtnClick);
    }
    void OnDisable()
    {
        EventDelegate.Remove(pushBtn.onClick, onPushBtnClick);
    }


    /// <summary>
    /// The toggle is read from UIToggle.current, not from obj, and the code acts only when the
    /// toggle turns on. Switching a toggle off leaves the view state as it was. checkBtn1 selects
    /// camp A, checkBtn2 selects both camps, and any other toggle name selects camp B.
    /// </summary>
    public void onCheckBox(UIToggle obj)
    {
        com.galralor.GenexLogger.LogError(" [[[ -------open  state :" + UIToggle.current.gameObject.name);
        if (UIToggle.current.value)
        {
            if (UIToggle.current.gameObject.name.Equals("checkBtn1"))
            {
                RoomModel.Instance.game_view_state = GAME_VIEW_STATE.GAME_VIEW_CAMPA;
            }
            else if (UIToggle.current.gameObject.name.Equals("checkBtn2"))
            {
                RoomModel.Instance.game_view_state = GAME_VIEW_STATE.GAME_VIEW_CAMPAB;
            }
            else
            {
                RoomModel.Instance.game_view_state = GAME_VIEW_STATE.GAME_VIEW_CAMPB;
            }
        }
    }

    public void onPushBtnClick()
    {
        if (isOpenState)
        {
            // Closing moves the panel to local y -158 and opening moves it back to y 80, each over
            // 0.3 seconds. The flag flips as soon as the tween starts, not when it ends.
            LeanTween.moveLocal(this.gameObject, new Vector3(0, -158, 0), 0.3f).setEase(LeanTweenType.easeOutSine);
            isOpenState = false;
        }
        else
        {
            LeanTween.moveLocal(this.gameObject, new Vector3(0, 80, 0), 0.3f).setEase(LeanTweenType.easeOutSine);
            isOpenState = true;
        }
    }
    
}
