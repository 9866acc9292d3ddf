/*
 * Shows the robot rooms as toggle buttons and the tables of the joined room as grid rows, both
 * driven by lobby responses. Start wires the buttons, registers the response listeners and
 * requests the room list. If a room and table from an earlier session are still stored, Start
 * rejoins both. The room-list response builds the buttons and, the first time, joins the first
 * room. Join, update and leave responses all feed CreateItem, which merges changed tables by
 * TableId and rebuilds the rows. The static roomID, tableID and centerMode outlive this instance,
 * and the row of the player's own table is centered after the grid repositions.
 */
using UnityEngine;
using System.Collections;
using Protobuf;
using System.Collections.Generic;

public class ManMaichne : UIModule
{
	public UIScrollView itemView;
	public UIGrid itemGrid;
	public UITable buttonTable;
	public UIScrollView buttonScrollView;
	public UIButton quitRoom;
	public UIButton quitManMciChine;
	public UIButton qulickJoinButton;
	public Texture headTexture;
	public Texture robotTexture;

	/// <summary>
	/// Room groups from the last room-list response; CreateButton flattens them in group order,
	/// then room order.
	/// </summary>
	List<PBMapIdRobotRoomsEntry> roomMap;
	/// <summary>
	/// Full table list of the joined room. A join response replaces it wholesale; later responses
	/// only overwrite entries whose TableId already exists.
	/// </summary>
	List<PBRobotTable> tables;
		
	/// <summary>
	/// -1 means no room or table. These are static so a new instance's Start can rejoin the same
	/// room and table.
	/// </summary>
	public static int roomID = -1;
	public static int tableID = -1;
	/// <summary>
	/// Limits the automatic join of the first room to the first room-list response this instance
	/// receives.
	/// </summary>
	public bool firstJoin = true;
	public static bool centerMode = false;
	public static string item = "Prefabs/UI/New/ManMachine/Item";
	public static string buttonitem = "Prefabs/UI/New/ManMachine/MachineItem";

	/// <summary>
	/// reSort is the own-table row still waiting to be centered. mySelect is the own-table row that
	/// receives countdowns; CreateItem clears it and sets it again.
	/// </summary>
	GameObject reSort = null;
	GameObject mySelect = null;

	public UIScrollBar moveBar;
	
	
	void Start()
	{
		EventDelegate.Add(quitRoom.onClick, onQuitRoom);
		EventDelegate.Add(quitManMciChine.onClick, onQuitManMaichine);
		EventDelegate.Add(qulickJoinButton.onClick, onQulickJoinRoom);
		Debug.Log("ManMaichne -- 1");
		LobbyRequestHandler.requestRobotRoomList();
		Debug.Log("ManMaichne -- 2");
		LobbyResponseHandler.addListener(ProtoIndex.S2C_ROBOT_ROOM_LIST, onGetRoomList);
		LobbyResponseHandler.addListener(ProtoIndex.S2C_JOIN_ROBOT_ROOM, onJoinRoom);
		LobbyResponseHandler.addListener(ProtoIndex.S2C_UPDATE_TABLE_ROBOT, onUpdateTable);
		LobbyResponseHandler.addListener(ProtoIndex.S2C_JOIN_ROBOT_TABLE, onJoinRobotTable);
		LobbyResponseHandler.addListener(ProtoIndex.S2C_ROBOT_NOTICE, onJoinRobotNotice);
		LobbyResponseHandler.addListener(ProtoIndex.S2C_LEVEL_ROBOT_TABLE, onLevelTable);
		LobbyResponseHandler.addListener(ProtoIndex.S2C_LEVEL_ROBOT_ROOM, onLevelRoom);
		// Rejoining needs both ids. Otherwise the leave-table button stays hidden until a
		// join-table response shows it.
		if (roomID != -1 && tableID != -1)
		{
			LobbyRequestHandler.requestJoinRobotRoom(roomID);
			LobbyRequestHandler.requestJoinRobotTable(tableID);
			centerMode = true;
		}
		else
		{
			quitRoom.gameObject.SetActive(false);
		}
		itemGrid.onReposition = onRePostion;
	}

	/// <summary>
	/// Removes exactly the delegates Start added, so lobby responses stop reaching a destroyed
	/// module.
	/// </summary>
	void OnDestroy()
	{
		EventDelegate.Remove(quitRoom.onClick, onQuitRoom);
		EventDelegate.Remove(quitManMciChine.onClick, onQuitManMaichine);
		EventDelegate.Remove(qulickJoinButton.onClick, onQulickJoinRoom);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_ROBOT_ROOM_LIST, onGetRoomList);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_JOIN_ROBOT_ROOM, onJoinRoom);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_UPDATE_TABLE_ROBOT, onUpdateTable);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_JOIN_ROBOT_TABLE, onJoinRobotTable);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_ROBOT_NOTICE, onJoinRobotNotice);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_LEVEL_ROBOT_ROOM, onLevelRoom);
		LobbyResponseHandler.removeListener(ProtoIndex.S2C_LEVEL_ROBOT_TABLE, onLevelTable);
	}
	
	/// <summary>
	/// Runs after the grid lays out. It centers the marked row once, then clears reSort so later
	/// repositions leave the view alone until CreateItem marks a row again.
	/// </summary>
	void onRePostion()
	{
		if (centerMode && reSort != null)
		{
			reSort.GetComponent<UITuijianItem> ().Center (9999f);
			reSort = null;
		}
	}

	void Update()
	{
	}

	/// <summary>
	/// tab holds changed tables to merge; null means tables was just replaced. Rows are reused by
	/// index, and prefab copies are added only when rows run short. Example: 5 rows and 3 tables
	/// destroys rows 4 and 3 and refills rows 0 to 2.
	/// </summary>
	IEnumerator CreateItem(List<PBRobotTable> tab = null)
	{	
		mySelect = null;
		int childIndex = itemGrid.transform.childCount - 1;
		while(tables != null && childIndex > tables.Count - 1)
		{
			UnityEngine.Object.Destroy(itemGrid.transform.GetChild(childIndex).gameObject);
			childIndex--;
		}
		// Each known table is replaced by the entry in tab with the same TableId. Entries in tab
		// with no match are dropped, so this never adds tables.
		if(tab != null && tables != null)
		{
			for(int m = 0; m < tables.Count; m++)
			{
				for(int n = 0; n < tab.Count; n++)
				{
					if(tables[m].TableId == tab[n].TableId)
					{
						tables[m] = tab[n];
						break;
					}
				}
			}
		}
		// This null check skips building rows until a table list has arrived.
		if(tables != null)
		{
			for(int j = 0; j < tables.Count; j++)
			{
				GameObject _gridItem = null;
				if(itemGrid.transform.childCount > j)
				{
					_gridItem = itemGrid.transform.GetChild(j).gameObject;
				}
				else
				{
					GameObject prefab = (GameObject)Resources.Load(ManMaichne.item);
					_gridItem = NGUITools.AddChild(itemGrid.gameObject, prefab);
					
				}
				// Rows are named 1 to n in table order.
				_gridItem.name = (j + 1).ToString();
				// Runs on every rebuild; it only adds a drag component where one is missing.
				AddUIDragScrollView(_gridItem.transform, itemView);
				ManMaichineItem data = _gridItem.GetComponent<ManMaichineItem>();
				// Reused rows keep old data, so players are cleared and Have is reset. Have turns
				// false as soon as any seat has an empty Uid.
				data.players.Clear();
				data.TableID = tables[j].TableId;
				data.Have = true;
				if(tables[j].State == 3)//战斗中
				{
					data.State.SetActive(true);
				}
				else
				{
					data.State.SetActive(false);
				}
				data.RoomNum.text = Utility.LocalString(tables[j].SeattextID.ToString());
				// The row of the stored table is highlighted and marked both for centering and for
				// countdown notices.
				if(ManMaichne.tableID == tables[j].TableId)
				{
					data.select.SetActive(true);
					reSort = _gridItem;
					mySelect = _gridItem;
				}
				else
				{
					data.select.SetActive(false);
				}
				int playerNum = 0;
				if(tables[j].Players != null)
				{
					for(int i = 0; i < tables[j].Players.Count; i++)
					{
						// A seat with an empty Uid counts as empty and gets the default head at
						// its Index. Indexes outside 0 to 2 change no head.
						if(string.IsNullOrEmpty(tables[j].Players[i].Uid))
						{
							switch(tables[j].Players[i].Index)
							{
							case 0:
								data.head1.mainTexture = headTexture;
								break;
							case 1:
								data.head2.mainTexture = headTexture;
								break;
							case 2:
								data.head3.mainTexture = headTexture;
								break;
							}
							data.Have = false;
						}
						else
						{
							data.players.Add(tables[j].Players[i].Uid);
							playerNum++;
							switch(tables[j].Players[i].Index)
							{
							case 0:
								// Icon is matched against the iconList ids; with no match the head shows no texture.
								string picName0 = Utility.GetSummonerImage(tables[j].Players[i].Icon);
								if(!Game.autoTextureComponent.Contains(picName0))
								{
									// This yield pauses the whole rebuild until the texture is
									// loaded, so rows can finish over several frames.
									yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(picName0));
								}
								{
									Texture tex = Game.autoTextureComponent.Retain(picName0);					
									data.head1.mainTexture = tex;
								}
								break;
							case 1:
								string picName1 = Utility.GetSummonerImage(tables[j].Players[i].Icon);
								if(!Game.autoTextureComponent.Contains(picName1))
								{
									yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(picName1));
								}
								{
									Texture tex = Game.autoTextureComponent.Retain(picName1);					
									data.head2.mainTexture = tex;
								}
								break;
							case 2:
								string picName2 = Utility.GetSummonerImage(tables[j].Players[i].Icon);
								if(!Game.autoTextureComponent.Contains(picName2))
								{
									yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(picName2));
								}
								{
									Texture tex = Game.autoTextureComponent.Retain(picName2);					
									data.head3.mainTexture = tex;
								}
								break;
							}
						}
					}
				}
				
				// A table with MaxPlayers 1 and no team robots shows only the first head. Any
				// other table shows all three.
				if(tables[j].MaxPlayers == 1 && tables[j].TeamRobotNum == 0)
				{
					//如果是人机
					data.head2.gameObject.SetActive(false);
					data.head3.gameObject.SetActive(false);
				}
				else
				{
					data.head2.gameObject.SetActive(true);
					data.head3.gameObject.SetActive(true);
				}

				// Runs after the seat loop, so robot textures overwrite whatever was set there: 1
				// robot takes seat 3, and 2 robots take seats 2 and 3.
				if(tables[j].TeamRobotNum == 1)
				{
					data.head3.mainTexture = robotTexture;
				}
				else
				if(tables[j].TeamRobotNum == 2)
				{
					data.head2.mainTexture = robotTexture;
					data.head3.mainTexture = robotTexture;
				}
			}
		}
		// Triggers onRePostion once the layout runs. It also closes the waiting dialog that
		// callers may have opened.
		itemGrid.repositionNow = true;
		ProxyWaitingDialog.Close ();
	}

	/// <summary>
	/// Buttons are reused by a running index across all groups. A button is toggled on when it
	/// matches roomID, or when no room is stored and it is the first room of its group. The name
	/// joins the group and room indexes, so group 1, room 2 becomes "12".
	/// </summary>
	void CreateButton()
	{
		int num = 0;
		for(int i = 0; i < roomMap.Count; i++)
		{
			for(int j = 0; j < roomMap[i].Rooms.Count; j++)
			{
				GameObject _gridItem = null;
				if(buttonTable.transform.childCount > num)
				{
					_gridItem = buttonTable.transform.GetChild(num).gameObject;
				}
				else
				{
					GameObject prefab = (GameObject)Resources.Load(ManMaichne.buttonitem);
					_gridItem = NGUITools.AddChild(buttonTable.gameObject, prefab);
					
				}
				_gridItem.GetComponent<UIDragScrollView>().scrollView = buttonScrollView;
				ManMaichineButtonItem item = _gridItem.GetComponent<ManMaichineButtonItem>();
				item.Name.text = Utility.LocalString(roomMap[i].Rooms[j].RoomtextID.ToString());
				item.roomID = roomMap[i].Rooms[j].RoomId;
				item.moveBar = moveBar;
				if(roomID == roomMap[i].Rooms[j].RoomId || (roomID == -1 && j == 0))
				{
					_gridItem.GetComponent<UIToggle>().value = true;
				}

				_gridItem.name = i.ToString() + j.ToString();
				num++;
			}
		}
		buttonTable.repositionNow = true;
	}

	/// <summary>
	/// Recurses through the whole subtree and gives each collider-bearing object that lacks one a
	/// drag component bound to view, so dragging any part of a row scrolls the list.
	/// </summary>
	void AddUIDragScrollView(Transform tran, UIScrollView view)
	{
		if(tran.GetComponent<BoxCollider>() != null && tran.GetComponent<UIDragScrollView>() == null)
		{
			tran.gameObject.AddComponent<UIDragScrollView>();
			UIDragScrollView d = tran.gameObject.GetComponent<UIDragScrollView>();
			d.scrollView = view;
		}

		for(int i = 0; i < tran.childCount; i++)
		{
			AddUIDragScrollView(tran.GetChild(i), view);
		}
	}

	/// <summary>
	/// Only sends the request; onLevelTable updates the rows and the button when the server
	/// answers.
	/// </summary>
	void onQuitRoom()
	{
		LobbyRequestHandler.requestLevelRobotTable(tableID);
	}

	/// <summary>
	/// Inside a room, the module closes when the leave-room response reaches onLevelRoom. With no
	/// room, it closes at once.
	/// </summary>
	void onQuitManMaichine()
	{
		if(roomID != -1)
		{
			LobbyRequestHandler.requestLevelRobotRoom(roomID);
		}
		else
		{
			ProxyManMachineModule.Close();
		}
	}

	/// <summary>
	/// Joins the first table whose count of non-empty Uids differs from MaxPlayers. For example,
	/// MaxPlayers 3 with 2 uids qualifies. At most one join request is sent.
	/// </summary>
	void onQulickJoinRoom()
	{
		if(tables != null)
		{
			for(int i = 0; i < tables.Count; i++)
			{
				int playerNum = 0;
				for(int j = 0; j < tables[i].Players.Count; j++)
				{
					if(!string.IsNullOrEmpty(tables[i].Players[j].Uid))
					{
						playerNum++;
					}
				}
				if(playerNum != tables[i].MaxPlayers)
				{
					LobbyRequestHandler.requestJoinRobotTable(tables[i].TableId);
					centerMode = true;
					break;
				}
			}
		}
	}

	void onLevelRoom(CommondData data)
	{
		ProxyManMachineModule.Close();
	}

	/// <summary>
	/// Buttons are rebuilt on every response. An automatic join happens only the first time, when
	/// either id is unset and the first group has a room; roomID is set before the server answers.
	/// </summary>
	void onGetRoomList(CommondData data)
	{
		CommondRobotRoomListResponse cmd = data as CommondRobotRoomListResponse;
		this.roomMap = cmd.roomMap;
		Debug.LogError("收到房间列表");
		CreateButton();
		if(ManMaichne.roomID == -1 || ManMaichne.tableID == -1)
		{
			if(firstJoin)
			{
				firstJoin = false;
				if (roomMap.Count != 0)
				{
					if (roomMap [0].Rooms.Count != 0)
					{
						ManMaichne.roomID = roomMap [0].Rooms [0].RoomId;
						LobbyRequestHandler.requestJoinRobotRoom (roomMap [0].Rooms [0].RoomId);
					}
				}
			}
		}
	}
	/// <summary>
	/// Replaces the table list without merging, then rebuilds every row.
	/// </summary>
	void onJoinRoom(CommondData data)
	{
		CommondJoinRobotRoomResponse cmd = data as CommondJoinRobotRoomResponse;
		Debug.LogError("收到加入房间结果");
		tables = cmd.tables;
		StartCoroutine(CreateItem());
	}

	/// <summary>
	/// Updates for any room other than the stored one are ignored. The rest are merged into the
	/// known tables by CreateItem.
	/// </summary>
	void onUpdateTable(CommondData data)
	{
		Debug.LogError("收到桌子更新结果");
		CommondUpdateTableRobotResponse cmd = data as CommondUpdateTableRobotResponse;
		if(roomID != cmd.room_id)
		{
			return;
		}
		for(int i = 0; i < cmd.tables.Count; i++)
		{
			Debug.LogError(cmd.tables[i].TableId.ToString());
		}
		StartCoroutine(CreateItem(cmd.tables));
	}

	/// <summary>
	/// A missing table is ignored. tableID is set before the rebuild so the joined row is
	/// highlighted and marked.
	/// </summary>
	void onJoinRobotTable(CommondData data)
	{
		Debug.LogError("收到坐下结果");
		CommondJoinRobotTableResponse cmd = data as CommondJoinRobotTableResponse;
		if(cmd.table == null)
		{
			return;
		}
		List<PBRobotTable> list = new List<PBRobotTable>();
		list.Add(cmd.table);
		ManMaichne.tableID = cmd.table.TableId;
		StartCoroutine(CreateItem(list));
		this.quitRoom.gameObject.SetActive(true);
	}

	/// <summary>
	/// Clearing tableID before the rebuild leaves no row highlighted. The countdown dialog and the
	/// leave-table button are closed too.
	/// </summary>
	void onLevelTable(CommondData data)
	{
		Debug.LogError("收到离开桌子");
		CommondLevelRobotTableResponse cmd = data as CommondLevelRobotTableResponse;
		List<PBRobotTable> list = new List<PBRobotTable>();
		list.Add(cmd.table);
		ManMaichne.tableID = -1;
		ProxyBeginTimeDialog.Close();
		StartCoroutine(CreateItem(list));
		this.quitRoom.gameObject.SetActive(false);
	}

	/// <summary>
	/// Type 4 passes the countdown to the own-table row when one exists. Type 2 with a countdown of
	/// 4 or less hides the leave-table button.
	/// </summary>
	void onJoinRobotNotice(CommondData data)
	{
		CommondRobotNoticeResponse cmd = data as CommondRobotNoticeResponse;
		if(cmd.type == 4 && mySelect != null)
		{
			mySelect.GetComponent<ManMaichineItem>().SetTime(cmd.countdown);
		}
		if(cmd.type == 2 && cmd.countdown <= 4)
		{
			quitRoom.gameObject.SetActive(false);
		}
	}
}
