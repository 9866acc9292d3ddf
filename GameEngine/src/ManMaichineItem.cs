/*
 * Each item stands for one robot table in a list. Init gives it a table id, a full flag and a room
 * label. Clicking sends a join request for that table unless the table is flagged full. SetTime
 * shows a countdown number that Update hides again once 1.5 seconds pass without a new SetTime
 * call.
 */
using UnityEngine;
using System.Collections.Generic;

public class ManMaichineItem : MonoBehaviour 
{
	public UILabel RoomNum;
	public UITexture head1;
	public UITexture head2;
	public UITexture head3;
	public UILabel LabelTime;
	public GameObject select;
	public GameObject State;

	public int TableID;
	public List<string> players = new List<string>();
	public bool Have;

	private float time;

	// Use this for initialization
	void Start () 
	{
	}

	public void Init(int nTableId, bool bIsHave, string strRoomNums)
	{
		TableID = nTableId;
		Have = bIsHave;
		RoomNum.text = strRoomNums;
	}

	public void ClearData()
	{
		if (players != null)
		{
			players.Clear();
		}
	}
	
	void Update () 
	{
		time += Time.deltaTime;
		// time starts at zero on creation, so the label also hides 1.5 seconds after the item
		// appears if SetTime is never called.
		if (time >= 1.5)
			LabelTime.gameObject.SetActive(false);
	}

	void OnClick()
	{
		//选择模式
		if(Have)
		{
			//房间满了
			return;
		}

		//选择中心还是shop
		ManMaichne.centerMode = false;

		// centerMode is set to false before the request goes out.
		LobbyRequestHandler.requestJoinRobotTable(TableID);
	}

	/// <summary>
	/// 进入倒计时
	/// </summary>
	/// <param name="num">Number.</param>
	public void SetTime(int num)
	{
		LabelTime.gameObject.SetActive(true);
		LabelTime.text = num.ToString();
		// Resetting time restarts the 1.5 second display window for this number.
		time = 0;
	}

}
