/*
 * Sets up the fight screen overlay when its view controller is initialised. It instantiates the
 * mini map under the top-right anchor, builds the hero head buttons, and makes sure a push message
 * manager is attached. Each refresh sets the current phase to "PLAYING".
 */
using UnityEngine;

public class LookFightPanelComponent : UIViewController
{
    public Transform topRightTs;
    public MiniMapComponent miniMap;
    public LookHeroButtonsPanelComponent heroButtonsComponent;
    public PushMsgSysSceneManager pushMsgComponent;

    private string miniPath = "UI/MiniMap/MiniMapView";
    void Awake()
    {
    }

    // Use this for initialization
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
    public void init()
    {
        initMiniMap();
        initHeadIconArea();
        initPushMsgComponent();
    }

    void Update()
    {
      
    }

    private void initOperateArea()
    {
       
    }

    private void initHeadIconArea()
    {
        if (heroButtonsComponent != null)
        {
            heroButtonsComponent.init();
        }
    }

    private void initMiniUIArea()
    {
    }


    public void initBufferManager()
    {
    }


    public void initPushMsgComponent()
    {
        // A manager already assigned is kept, and one is added only when none is set, so calling
        // init again does not attach a second.
        if (pushMsgComponent == null)
        {
            pushMsgComponent = gameObject.AddComponent<PushMsgSysSceneManager>();
        }
    }
    public void initOtherInfoComponent()
    {
    }


    public void initHeroInfoComponent()
    {
    }

    public void initMiniMap()
    {
        GameObject obj = (GameObject)Instantiate(Resources.Load(miniPath));
        if (obj != null)
        {
            miniMap = obj.GetComponent<MiniMapComponent>();
            // Local position and scale are reset after parenting so the mini map sits on the
            // anchor at its prefab size.
            obj.transform.parent = topRightTs;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
        }else
        {
            com.galralor.GenexLogger.LogError("no find mini map gameobject.");
        }
    }
}
