using UnityEngine;

public class PushMsgBaseUI : MonoBehaviour {

	public BaseMsg msg;

	// Use this for initialization
	void Awake () {
	
	}

	/// <summary>
	/// Keeps the message so subclasses can read it after Init.
	/// </summary>
	public virtual void Init(BaseMsg g_msg)
	{
		msg = g_msg;
	}
}
