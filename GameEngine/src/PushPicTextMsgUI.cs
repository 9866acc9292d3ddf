/*
 * Shows a centred text message with optional hero icons on either side of the label. The message
 * fades in, holds, then fades out over its lifetime. Init works out the fade lengths from
 * msg.liveTime, fills the label and icons through updateText, and parents the message under
 * pushCenterMsgObj. Update drives the alpha from the elapsed seconds. Once the lifetime passes, it
 * deactivates the object and reports back through callBackCenterFinshShow. Unity stops calling
 * Update on an inactive object, so this happens once.
 */
using UnityEngine;

public class PushPicTextMsgUI : MonoBehaviour {
	
	public BaseMsg msg;

	public UILabel infoLable;

	private float currTime;

	public float beginAniTimeLength;
	public float endAniTimeLength;

	private PushMsgBaseUI baseMsg;

	private Transform myTransfom;

	public UITexture Licon;
	public UITexture LiconBoder;

	public UITexture Ricon;
	public UITexture RiconBoder;

	public UIWidget widget;

	private PushMsgSysSceneManager msgManager;

	// Use this for initialization
	void Awake () {
		myTransfom = transform;
	}

	void Start()
	{
		baseMsg = gameObject.GetComponent<PushMsgBaseUI>();
	}

	void OnEnable()
	{

	}

	void OnDisable()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		// There are three phases: fade in for beginAniTimeLength, hold at full alpha, then fade
		// out during the last endAniTimeLength. Alpha moves by 2 per second during the fades.
		if (currTime < beginAniTimeLength ) 
		{
			widget.alpha += Time.deltaTime*2;
		}
		if (currTime >= beginAniTimeLength && currTime < msg.liveTime / 1000f - endAniTimeLength) 
		{
			widget.alpha = 1;
		}
		if (currTime > msg.liveTime/1000f - endAniTimeLength && currTime <= msg.liveTime/1000f  ) 
		{
			widget.alpha -= Time.deltaTime*2;
		}

		if (currTime * 1000 > msg.liveTime ) 
		{

			widget.alpha = 0;
			gameObject.SetActive(false);
			if(msgManager != null)
			{
				msgManager.callBackCenterFinshShow(gameObject);
			}

		}

		currTime += Time.deltaTime;
	}

	public void Init(PushMsgSysSceneManager p_msgManager, BaseMsg p_msg)
	{
		msg = p_msg;
		currTime = 0;
		// Each fade takes one fifth of the lifetime. For example, liveTime 5000 ms gives a 1 s
		// fade in, a 3 s hold and a 1 s fade out.
		beginAniTimeLength = msg.liveTime/5000f;
		endAniTimeLength = msg.liveTime/5000f;
		widget.alpha = 0;
		msgManager = p_msgManager;
		// Without infoLable, only the timing and manager are set: nothing is parented, filled or
		// placed.
		if (infoLable != null) 
		{
			infoLable.text = msg.content;
			infoLable.color = msg.fontColor;
			infoLable.fontSize = msg.fontSize;
			setParent("pushCenterMsgObj");
			updateText(p_msg);
		}
	}

	public void updateText( BaseMsg p_msg )
	{
		msg = p_msg;
		currTime = 0;
		if (infoLable != null) 
		{
			infoLable.text = msg.content;
			infoLable.color = msg.fontColor;
			infoLable.fontSize = msg.fontSize;
		
			// The killer goes on the left icon. If its texture is missing, the border is shown
			// instead. With no killer, both are hidden.
			if(msg.killer != null && Licon != null)
			{
				HeroInfoConfig config = RoomModel.Instance.getConfigByObjName(msg.killer);
				// A missing config returns at once, which skips the right icon and updataPositon.
				if(config == null){return;}
				Texture tex = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);

				if(tex != null)
				{
					Licon.enabled = true;
					Licon.mainTexture = tex;
				}
				else
				{
					LiconBoder.enabled = true;
				}
			}
			else if(Licon != null && LiconBoder != null)
			{
				Licon.enabled = false;
				LiconBoder.enabled = false;
			}

			if (msg.killeder != null && Ricon!= null) 
			{
				HeroInfoConfig config = RoomModel.Instance.getConfigByObjName(msg.killeder);
				if(config == null){return;}
				Texture tex = Game.assetsComponent.cacheComponent.getImage(config.iconSmall);
				if(tex != null)
				{
					Ricon.enabled = true;
					Ricon.mainTexture = tex;
				}
				else
				{
					RiconBoder.enabled = true;
				}
			}
			else if(Ricon != null && RiconBoder != null)
			{
				Ricon.enabled = false;
				RiconBoder.enabled = false;
			}
			updataPositon();
		}
	}

	public void updataPositon()
	{
		if (Licon != null && Ricon != null && infoLable != null && RiconBoder!= null && LiconBoder != null ) 
		{
			// dis is half the label width plus half the icon width (integer division) plus 5. For
			// example, a label 200 wide and an icon 40 wide give 100+20+5 = 125, so Licon sits at
			// -125 and Ricon at +125.
			float dis = infoLable.width/2f;
			dis += Licon.width/2+5;
			Licon.gameObject.transform.localPosition = new Vector3(-dis,0,0);
			Licon.gameObject.transform.localScale = Vector3.one;

			LiconBoder.gameObject.transform.localPosition = new Vector3(-dis,0,0);
			LiconBoder.gameObject.transform.localScale = Vector3.zero;

			Ricon.gameObject.transform.localPosition = new Vector3(dis,0,0);
			Ricon.gameObject.transform.localScale = Vector3.one;

			RiconBoder.gameObject.transform.localPosition = new Vector3(-dis,0,0);
			RiconBoder.gameObject.transform.localScale = Vector3.zero;
		}
	}

	public void setParent(string p_name)
	{
		GameObject obj = GameObject.Find(p_name);
		if( obj != null )
		{
			myTransfom.parent = obj.transform;
			myTransfom.localScale = Vector3.one;
			myTransfom.localPosition = Vector3.zero;
		}
	}
}
