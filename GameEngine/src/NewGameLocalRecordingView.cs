/*
 * Lists the match recordings saved on the device as .gxv files. Each file is parsed as a
 * PBGameViewResponse, and its summary becomes a ViewInfo. Hero icons for both camps are then
 * loaded and retained, and one cell is added to the grid for each game id. cellDict maps each game
 * id to its cell object, so a rebuild skips games already shown and a removal can destroy a single
 * cell. Deleting a recording also tells NewGameRecordMainView.current to refresh the matching
 * remote cell, and playing one hands the game id to the shared simulation manager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Protobuf;
using ProtoBuf;

public class NewGameLocalRecordingView : MonoBehaviour
{
	public UIGrid contentGrid;
	private ViewInfo[] _viewList;
	private GameObject cellPrefab;
	private GameObject mCachedObject;
	/// <summary>
	/// Every texture retained by LoadCampTexture is kept here and released once each in OnDestroy.
	/// The same icon can appear several times, matching its several Retain calls.
	/// </summary>
	private List<Texture> textureCache = new List<Texture>(20);
	private Dictionary<string, GameObject> cellDict = new Dictionary<string, GameObject>();

	private GameObject cachedObject
	{
		get
		{
			if (mCachedObject == null)
			{
				mCachedObject = this.gameObject;
			}
			return mCachedObject;
		}
	}


	public void Refresh(string removedGameId)
	{
		// A null or empty id means rebuild the list from disk; any other id only destroys and
		// forgets that game's cell.
		if (string.IsNullOrEmpty(removedGameId))
		{
			InitAllLocalVideos();
			// Coroutines cannot start on an inactive object, so when this view is hidden the cells
			// are built at once without waiting for icons.
			if (cachedObject.activeInHierarchy)
			{
				StartCoroutine(CheckResource());
			}
			else
			{
				LoadView();
			}
		}
		else
		{
			if (cellDict.ContainsKey(removedGameId))
			{
				GameObject go = cellDict[removedGameId];
				if (go != null)
				{
					GameObject.Destroy(go);
				}
				cellDict.Remove(removedGameId);
			}
		}
	}

	void Start()
	{
		cellPrefab = Resources.Load("Prefabs/UI/New/Lobby/GameRecord/NewLocalRecordingCell") as GameObject;
		Refresh(null);
	}

	void OnDestroy()
	{
		for (int i = 0, count = textureCache.Count; i < count; i++)
		{
			AutoTextureManager.ReleaseTexture(textureCache[i]);
		}
		textureCache.Clear();
		cellDict.Clear();
	}

	private void InitAllLocalVideos()
	{
		string viewPath = Utility.getDataViewPath(string.Empty);
		// With no recordings folder, _viewList keeps its previous value.
		if (!System.IO.Directory.Exists(viewPath))
		{
			return;
		}
		string[] files = System.IO.Directory.GetFiles(viewPath,"*.gxv");
		int len = files.Length;
		// The array is sized to the file count. Files that are empty or fail to parse leave null
		// slots at the end, which later loops skip.
		ViewInfo[] viewList = new ViewInfo[len];
		int index = 0;
		for(int i=0;i<len;i++)
		{
			string f = files[i];
			byte[] fileBytes = File.ReadAllBytes(f);
			if (fileBytes != null && fileBytes.Length > 0)
			{
				PBGameViewResponse ret = ProtoBufUtility.BytesToObject(fileBytes, typeof(PBGameViewResponse)) as PBGameViewResponse;
				if (ret != null && ret.Summary != null)
				{
					ViewInfo info = new ViewInfo();
					info.Init(ret.Summary);
					viewList[index++] = info;
				}
			}
		}

		_viewList = viewList;
	}

	IEnumerator CheckResource()
	{
		if (_viewList != null && _viewList.Length > 0)
		{
			for (int i = 0, imax = _viewList.Length; i < imax; i++)
			{
				ViewInfo curInfo = _viewList[i];
				if (curInfo == null)
				{
					continue;
				}
				// Camps load one after another. LoadView runs only after every icon is ready, and
				// not at all when the list is empty.
				yield return StartCoroutine(LoadCampTexture(curInfo.campAPlayers));
				yield return StartCoroutine(LoadCampTexture(curInfo.campBPlayers));
			}
			LoadView();
		}
	}

	IEnumerator LoadCampTexture(playListInfo[] campPlayers)
	{
		if (campPlayers == null || campPlayers.Length == 0)
		{
			yield break;
		}
		for (int i = 0, imax = campPlayers.Length; i < imax; i++)
		{
			playListInfo curInfo = campPlayers[i];
			if (curInfo == null)
			{
				continue;
			}
			HeroInfoConfig config = Game.assetsComponent.getHeroInfoConfigForID(curInfo.hero);
			if (config == null)
			{
				continue;
			}
			// Icons already cached skip the load. Either way, Retain adds a reference that
			// OnDestroy later releases.
			if (!Game.autoTextureComponent.Contains(config.iconSmall))
			{
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(config.iconSmall));
			}
			textureCache.Add(Game.autoTextureComponent.Retain(config.iconSmall));
		}
	}

	void LoadView()
	{
		var prefab = cellPrefab;
		var parent = contentGrid.gameObject;

		for (int i = 0, imax = _viewList != null ? _viewList.Length : 0; i < imax; i++)
		{
			ViewInfo viewInfo = _viewList[i];
			if (viewInfo == null || string.IsNullOrEmpty(viewInfo.gameId))
			{
				continue;
			}
			// Games already shown are skipped, so calling this again after a rescan only adds new
			// recordings.
			if (cellDict.ContainsKey(viewInfo.gameId))
			{
				continue;
			}
			GameObject go = Utility.AddChild(parent, prefab);
			// Zero-padding makes the grid's alphabetic sort match numeric order by end time. For
			// example, 987 becomes 0000000987 and sorts before 1000 as 0000001000.
			go.name = viewInfo.endTime.ToString().PadLeft(10, '0');
			NewLocalRecordingCell cell = go.GetComponent<NewLocalRecordingCell>();
			cell.UpdateView(viewInfo);
			cell.onPlayNotify = Event_OnPlayNotify;
			cell.onTrashNotify = Event_OnTrashNotify;
			go.AddComponent<UIDragScrollView>();
			cellDict.Add(viewInfo.gameId, go);
		}
		contentGrid.sorting = UIGrid.Sorting.Alphabetic;
		contentGrid.repositionNow = true;
	}

	void Event_OnTrashNotify(Transform trans, string gameId)
	{
		if (trans == null)
		{
			return;
		}
		if (string.IsNullOrEmpty(gameId))
		{
			return;
		}
		// The file is deleted first. The cell is destroyed and the remote list refreshed only if
		// the grid actually held this transform.
		string destPath = Utility.GetFullRecordName(gameId);
		File.Delete(destPath);
		if (contentGrid.RemoveChild(trans))
		{
			GameObject.Destroy(trans.gameObject);
			NewGameRecordMainView.current.RefreshRemoteVideo(gameId);
		}
	}

	void Event_OnPlayNotify(string gameId)
	{
		if (string.IsNullOrEmpty(gameId))
		{
			return;
		}
		// The simulation manager is created on demand on a new GameObject and kept on PlayerModel
		// for reuse. It is then set up for this game in view mode and fed commands from the local
		// file.
		if (PlayerModel.Instance.simulationManager == null)
		{
			GameObject go = new GameObject();
			if (go != null)
			{
				NetSimulationManager simulationManager = go.AddComponent<NetSimulationManager>();
				PlayerModel.Instance.simulationManager = simulationManager;
			}
		}
		PlayerModel.Instance.simulationManager.init(gameId, 0, string.Empty);
		PlayerModel.Instance.simulationManager.simulationType = SimulationType.SIMULATIONTY_VIEW;
		PlayerModel.Instance.simulationManager.loadCmdFromLocalFile();
	}
}
