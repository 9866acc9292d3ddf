/*
 * Builds and runs the in-fight HUD once the UI controller calls OnHandleInit. It creates the mini
 * map under the top-right anchor, starts the hero buttons and the operate panel, hides the read
 * bar, adds the player's own head view top-left and makes sure a push-message manager exists. Each
 * refresh sets the current phase to playing. Other code opens or hides a target's info view
 * through showOtherInfo and disableOtherInfo, and starts a countdown bar through
 * updateReadProgressBar, which Update then drains frame by frame.
 */
using UnityEngine;
using com.galralor;

public class FightPanelComponent : UIViewController
{

    public Transform TopLeftTs;
    public Transform TopRightTs;
    public Transform BottomLeftTs;
    public Transform BottomRightTs;

    public OperatePanelComponent operateComponent;
    public RockerComponent rockerComponent;
    public HeroButtonsPanelComponent heroButtonsComponent;

    private MiniMapComponent miniMap;

    [System.NonSerialized]
    public OtherInfoComponent otherInfoComponent;

    public UIProgressBar readProgressBar;
    [System.NonSerialized]
    private float readCountDown = 0;
    /// <summary>
    /// Length in seconds of the countdown as it started, used as the divisor for the bar's fill.
    /// </summary>
    private float allReadCountDown = 1;


    private PushMsgSysSceneManager pushMsgComponent;

    private string miniPath = "UI/MiniMap/MiniMapView";

    void Awake()
    {
    }

    void Start()
    {
    }


    protected override void OnHandleInit()
    {
        init();
    }

    protected override void OnHandleRefresh()
    {
        Constant.SetCurrentPhase("PLAYING");
    }

    private void init()
    {
        initMiniMap();
        initHeadIconArea();
        initOperateArea();
        initBottomArea();
        initTopLeftArea();
        initPushMsgComponent();
    }

    // Update is called once per frame
    void Update()
    {
        // The bar shows the fraction of time left: with 2 s started and 0.5 s gone, the value is
        // 1.5 / 2 = 0.75. Once the time runs out, or the total is not positive, both counters are
        // cleared and the bar is hidden.
        if (readCountDown > 0)
        {
            readCountDown -= Time.deltaTime;
            if (readCountDown > 0 && allReadCountDown > 0)
            {
                readProgressBar.value = readCountDown / allReadCountDown;
            }
            else
            {
                readCountDown = 0;
                allReadCountDown = 0;
                readProgressBar.gameObject.SetActive(false);
            }
        }
    }

    private void initTopLeftArea()
    {
        GameObject prefeb = Resources.Load("UI/FightPanelObj/HeroHeadView") as GameObject;
        GameObject headView = NGUITools.AddChild(TopLeftTs.gameObject, prefeb);
        HeroHeadViewComponent hhvComponent = headView.GetComponent<HeroHeadViewComponent>();
        hhvComponent.init(RoomModel.Instance.getPlayerSelfName());
    }

    private void initBottomArea()
    {
        readProgressBar.gameObject.SetActive(false);
    }

    private void initOperateArea()
    {
        operateComponent.init();
    }

    private void initHeadIconArea()
    {
        // The hero buttons panel may be unassigned in the scene, and then that area is skipped.
        if (heroButtonsComponent != null)
        {
            heroButtonsComponent.init();
        }
    }

    private void initMiniUIArea()
    {
    }

    public void initPushMsgComponent()
    {
        // The guard means repeated calls still leave only one PushMsgSysSceneManager on this
        // object.
        if (pushMsgComponent == null)
        {
            pushMsgComponent = this.gameObject.AddComponent<PushMsgSysSceneManager>();
        }
    }

    public void showOtherInfo(string p_targetName)
    {
        initOtherInfoComponent(p_targetName);
    }
    public void disableOtherInfo()
    {
        if (otherInfoComponent != null)
        {
            otherInfoComponent.gameObject.SetActive(false);
        }
    }

    public void initOtherInfoComponent(string p_targetName)
    {

        // The target view is built once, placed 496 units to the right inside the top-left anchor,
        // and reused on later calls.
        if (otherInfoComponent == null)
        {
            GameObject prefeb = Resources.Load("UI/FightPanelObj/OtherHeroHeadView") as GameObject;
            GameObject otherInfoView = NGUITools.AddChild(TopLeftTs.gameObject, prefeb);
            otherInfoView.transform.localPosition = new Vector3(496, 0, 0);
            otherInfoComponent = otherInfoView.GetComponent<OtherInfoComponent>();
        }

        // If no object matches the name, the view is hidden so it does not keep showing the
        // previous target.
        GameObjectComponent targetGC = RoomModel.Instance.getComponent(p_targetName);
        if (targetGC != null)
        {
            otherInfoComponent.gameObject.SetActive(true);
            otherInfoComponent.init(targetGC);
        }
        else
        {
            otherInfoComponent.gameObject.SetActive(false);
        }

    }


    public void initMiniMap()
    {
        GameObject insObj=(GameObject)Instantiate(Resources.Load(miniPath));
        if (insObj != null)
        {
            // After parenting, local position and scale are reset so the map sits exactly on the
            // top-right anchor at its prefab size.
            miniMap = insObj.GetComponent<MiniMapComponent>();
            insObj.transform.parent = TopRightTs;
            insObj.transform.localPosition = Vector3.zero;
            insObj.transform.localScale = Vector3.one;
        }
        else
        {
            GenexLogger.LogError("no find mini map gameobject.");
        }
    }

    public void updateReadProgressBar(float p_count)
    {
        // The count is in milliseconds: 1500 becomes 1.5 s, and the bar starts full. Zero or a
        // negative count hides the bar and clears the countdown.
        float value = p_count / 1000;
        if (value > 0)
        {
            readProgressBar.gameObject.SetActive(true);
            readProgressBar.value = 1;
            readCountDown = value;
            allReadCountDown = value;
        }
        else
        {
            readProgressBar.gameObject.SetActive(false);
            readCountDown = 0;
            allReadCountDown = 0;
        }
    }

}
