/*
 * Shows a centred text-only message. Init copies content, colour and font size to the label and
 * parents it under pushCenterMsgObj. Update deactivates the object once msg.liveTime milliseconds
 * have passed and reports back through callBackCenterFinshShow, which stops further Updates.
 * updateText swaps in a new message and restarts the timer, so a repeated message stays on screen
 * longer.
 */
using UnityEngine;

public class PushTextMsgUI : MonoBehaviour {
	
	public BaseMsg msg;

	public UILabel infoLable;

	private float currTime;
	
	private PushMsgBaseUI baseMsg;

	private Transform myTransfom;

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
		// The msg null check lets Update run before Init without failing. Without a message, it
		// only counts time.
		if (msg != null && currTime * 1000 > msg.liveTime ) 
		{
			gameObject.SetActive(false);
			if(msgManager != null)
			{
				msgManager.callBackCenterFinshShow(gameObject);
			}
		}
		currTime += Time.deltaTime;

	}

	public void Init( PushMsgSysSceneManager p_msgManager, BaseMsg p_msg)
	{
		msg = p_msg;
		currTime = 0;
		msgManager = p_msgManager;
		if (infoLable != null && msg != null) 
		{
			infoLable.text = msg.content;
			infoLable.color = msg.fontColor;
			infoLable.fontSize = msg.fontSize;
			// The object is parented only when both the label and the message exist. Otherwise it
			// stays where it was created.
			setParent("pushCenterMsgObj");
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
