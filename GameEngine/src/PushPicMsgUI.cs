/*
 * Shows a kill banner: the killer's icon on the right, the victim's on the left and a row of
 * assist icons, on a blue or red background. Init stores the message and manager, fills the icons
 * through updateText, then parents the banner under pushAttInfoObj and slides it in from x=100.
 * Update counts seconds until the message's lifetime in milliseconds has passed, then hides the
 * assist items and hands the object back through callBackFinshShow. moveUp shifts the banner up
 * one slot. Assist items are pooled in assistsObjs and reused across messages.
 */
using com.galralor;
using UnityEngine;
using System.Collections.Generic;
public class PushPicMsgUI : MonoBehaviour {
	
	public BaseMsg msg;

	private float currTime;

	private PushMsgBaseUI baseMsg;

	private Transform myTransfom;

	public UITexture Licon;
	public UITexture Ricon;

	public UISprite blueBackIcon;
	public UISprite redBackIcon;

	public UITexture[] assistBoder;

	/// <summary>
	/// Pool of assist item instances, where entry i serves msg.assists[i], so a slot keeps its
	/// position from one message to the next.
	/// </summary>
	public List<GameObject> assistsObjs = new List<GameObject>();

	/// <summary>
	/// Assist item i sits at x = i*basicWidth + basicPosX. For example, with i=2 that is 2*42+91 =
	/// 175, and y is basicPosY.
	/// </summary>
	public float basicPosX = 91f;
	public float basicPosY = -23f;
	public float basicWidth = 42f;
	private float delteTime = 0.3f;

	public TweenAlpha startComponent;

	public delegate void finshShowCallBack(GameObject obj);

	private PushMsgSysSceneManager msgManager;

	private LTDescr moveParentAnimation;
	private LTDescr waittingAnimation;
	private LTDescr moveUpDes;

	private bool isPlayMoveUpAnimation;
	// Use this for initialization
	void Awake () {
		myTransfom = transform;
	}

	void Start()
	{

	}

	void OnEnable()
	{

	}

	void OnDisable()
	{

	}

	// Update is called once per frame
	void Update () {
		// liveTime is in milliseconds and currTime in seconds, hence the *1000. With liveTime
		// 3000, the banner ends after just over 3 seconds.
		if (currTime * 1000 > msg.liveTime && msgManager != null) 
		{
			disableAssist ();
			msgManager.callBackFinshShow (gameObject);
		}
		currTime += Time.deltaTime;
	}

	public void Init(PushMsgSysSceneManager p_msgManager, BaseMsg p_msg)
	{
		msg = p_msg;
		currTime = 0;
		msgManager = p_msgManager;

		isPlayMoveUpAnimation = false;

		if (moveUpDes != null) 
		{
		}

		if (moveParentAnimation != null) 
		{
		}



		updateText (p_msg);
		setParent("pushAttInfoObj");
	}

	

	public void updateText( BaseMsg p_msg )
	{
		msg = p_msg;
		currTime = 0;
		// The killer decides the background colour: blue when its camp is the friendly side, red
		// otherwise. Its icon goes on Ricon.
		if (msg.killer != null && Ricon != null) 
		{
			GameObjectComponent target = RoomModel.Instance.getComponent(msg.killer);
			if(target != null && blueBackIcon != null && redBackIcon != null)
			{
				if(Utility.IsFriendSide(target.property.camp))
				{
					blueBackIcon.enabled = true;
					redBackIcon.enabled = false;
				}
				else
				{
					blueBackIcon.enabled = false;
					redBackIcon.enabled = true;
				}
			}

			HeroInfoConfig config = RoomModel.Instance.getConfigByObjName(msg.killer);
			if(config != null)
			{
				Texture tex = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
				if(tex != null)
				{
					// Each icon update creates a new material with the Unlit/Transparent shader
					// before the texture is assigned.
					Ricon.material = new Material(Shader.Find("Unlit/Transparent"));
					Ricon.mainTexture = tex;
				}
			}
		}

		if (msg.killeder != null && Licon!= null) 
		{
			HeroInfoConfig config = RoomModel.Instance.getConfigByObjName(msg.killeder);
			if(config != null)
			{
				Texture tex = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
				if(tex != null)
				{
					Licon.material = new Material(Shader.Find("Unlit/Transparent"));
					Licon.mainTexture = tex;
				}
			}
		}

		// Empty names are skipped but still use up their index, so the other assists keep their
		// fixed slot positions. Pool items past msg.assists.Length are left as they are here.
		// disableAssist hides all of them when the banner expires.
		if(msg.assists != null )
		{
			for(int i = 0 ; i < msg.assists.Length ; i++)
			{
				string ass = msg.assists[i];
				if(string.IsNullOrEmpty(ass))
				{
					continue;
				}
				HeroInfoConfig config = RoomModel.Instance.getConfigByObjName(ass);
				if(config != null)
				{
					// Assist textures come from autoTextureComponent.Retain, while the killer and
					// victim icons come from the image cache.
					Texture tex = Game.autoTextureComponent.Retain(config.iconSmall);
					if(tex != null)
					{
						// When the pool has no item for this slot, a new one is loaded and placed.
						// It is added to the pool even without a PushPicAssistItem component, so
						// indices stay in line with msg.assists.
						if(i >= assistsObjs.Count)
						{
							string path = "UI/PushMsg/assistItem";
							GameObject tempobj = (GameObject)GameObject.Instantiate(Resources.Load(path));
							
							if(tempobj != null)
							{
								PushPicAssistItem assistUI = tempobj.GetComponent<PushPicAssistItem>();
								
								if(assistUI != null)
								{
									tempobj.transform.parent = myTransfom;
									tempobj.transform.localPosition = new Vector3 (i*basicWidth+basicPosX,basicPosY,0);
									tempobj.transform.localScale = Vector3.one;
									assistUI.UpdataIcon(tex);
								}
								
								assistsObjs.Add(tempobj);
							}
						}
						else
						{
							GameObject tempobj = assistsObjs[i];
							if(tempobj != null)
							{
								tempobj.SetActive( true );
								PushPicAssistItem assistUI = tempobj.GetComponent<PushPicAssistItem>();
								if(assistUI != null)
								{
									assistUI.UpdataIcon(tex);
								}
							}
						}

					}
				}
				// Runs once per assist entry, so the background is measured again after each one.
				updataBgSize();
			}
		}
		
	}

	public void disableAssist()
	{
		for(int i = 0 ; i < assistsObjs.Count ; i++)
		{
			if(assistsObjs[i] != null)
			{
				assistsObjs[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Counts the pool items that are active right now. updataBgSize uses this to widen the
	/// background.
	/// </summary>
	public int getCountAssistActive()
	{
		int count = 0;
		for(int i = 0 ; i < assistsObjs.Count ; i++)
		{
			GameObject temp = assistsObjs[i];
			if(temp != null && temp.activeSelf)
			{
				count ++;
				GenexLogger.LogWarning("getCountAssistActive count -->"+count);
			}
		}
		return count;
	}

	/// <summary>
	/// Cancels any slide-in still running and snaps to its target position first. The 68-unit rise
	/// then always starts from the banner's final slot, so stacked banners line up.
	/// </summary>
	public void moveUp()
	{
		if (moveParentAnimation != null)
		{
			moveParentAnimation.cancel();
            bool isTweening = LeanTween.isTweening(moveParentAnimation.uniqueId);
            GenexLogger.LogError("[[---------- " + myTransfom.name + " is  " + isTweening);
            myTransfom.localPosition = moveParentAnimation.to;
            moveParentAnimation = null;
            GenexLogger.LogError(myTransfom.name + " resert Postion ");
		}
		GenexLogger.LogError(myTransfom.name + " Object pos ---> " + myTransfom.localPosition);
		Vector3 movePos = myTransfom.localPosition + new Vector3(0,68,0);
        LeanTween.moveLocal(this.gameObject, movePos, 0.3f).setEase(LeanTweenType.easeOutSine);
    }

	public void updataBgSize()
	{
		if (blueBackIcon != null && redBackIcon != null && Licon != null && Ricon != null)
        {
            int count = getCountAssistActive();
            // The width is both icons plus 35 per active assist plus 45. For example, icons 50
            // wide each with 2 active assists give 50+50+70+45 = 215.
            int width = Licon.width + Ricon.width + count * 35 + 40 + 5;
			blueBackIcon.width = width;
			redBackIcon.width = width;
		}
	}

	public void setParent(string p_name)
	{
		// When no object with this name exists, the banner keeps its current parent and no
		// slide-in tween is stored.
		GameObject obj = GameObject.Find(p_name);
		if( obj != null )
		{
			myTransfom.parent = obj.transform;
			myTransfom.localScale = Vector3.one;
			myTransfom.localPosition = new Vector3(100,0,0);
			moveParentAnimation = LeanTween.moveLocal(this.gameObject, Vector3.zero, 0.3f ).setEase(LeanTweenType.easeOutSine);

		}
	}
}
