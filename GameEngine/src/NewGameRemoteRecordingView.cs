/*
 * Shows the server's recording list. Start first fetches JSON from Constant.ViewListUrl into
 * _viewList, then loads and retains both camps' hero icons, then builds one NewRemoteRecordingCell
 * per game id. cellDict maps each game id to its cell, so Refresh can update a single cell's
 * status when the local list deletes that recording. A finished download makes the local view
 * rescan the disk. The play and trash handlers act on the local recording file for the given game
 * id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Protobuf;
using ProtoBuf;

public class NewGameRemoteRecordingView : MonoBehaviour
{
	public UIGrid contentGrid;
	private ViewInfo[] _viewList;
	private List<Texture> textureCache = new List<Texture>(20);
	private Dictionary<string, NewRemoteRecordingCell> cellDict = new Dictionary<string, NewRemoteRecordingCell>();
    
	public void Refresh(string removedGameId)
	{
		// removedGameId must be non-null, since Dictionary.ContainsKey throws on a null key.
		if (cellDict.ContainsKey(removedGameId))
		{
			NewRemoteRecordingCell cell = cellDict[removedGameId];
			if (cell != null)
			{
				cell.UpdateStatus();
			}
		}
	}

	IEnumerator Start()
	{
		// Icons are loaded only after the list request has finished.
		yield return StartCoroutine(RequestVideoList());
		yield return StartCoroutine(CheckResource());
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

	IEnumerator RequestVideoList()
	{
		string Url = Constant.ViewListUrl;
		Debug.LogError("Url = " + Url);
		using (WWW www = new WWW(Url))
		{
			yield return www;
			// On a network error, a prompt shows the error text and _viewList keeps its earlier
			// value. That value is null on first load, so nothing is drawn.
			if (string.IsNullOrEmpty(www.error))
			{
				ViewList viewlist = JsonMapper.ToObject<ViewList>(www.text);
				if (viewlist != null && viewlist.video != null)
				{
					_viewList = viewlist.video;
				}
				else
				{
					_viewList = null;
				}
			}
			else
			{
				ProxyPromptDialog.Open(www.error,null);
			}
		}
	}

	IEnumerator CheckResource()
	{
		if (_viewList != null && _viewList.Length > 0)
		{
			for (int i = 0, imax = _viewList.Length; i < imax; i++)
			{
				ViewInfo curInfo = _viewList[i];
				if (curInfo == null || string.IsNullOrEmpty(curInfo.gameId))
				{

					continue;
				}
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
			if (!Game.autoTextureComponent.Contains(config.iconSmall))
			{
				yield return StartCoroutine(Game.autoTextureComponent.LoadTexture(config.iconSmall));
			}
			textureCache.Add(Game.autoTextureComponent.Retain(config.iconSmall));
		}
	}



	void LoadView()
	{
		var prefab = Resources.Load("Prefabs/UI/New/Lobby/GameRecord/NewRemoteRecordingCell") as GameObject;
		var parent = contentGrid.gameObject;

		// Runs only from CheckResource after a non-empty list, so _viewList is set here.
		for (int i = 0, imax = _viewList.Length; i < imax; i++)
		{
			ViewInfo viewInfo = _viewList[i];
			if (viewInfo == null || string.IsNullOrEmpty(viewInfo.gameId) || cellDict.ContainsKey(viewInfo.gameId))
			{
				continue;
			}
			GameObject go = Utility.AddChild(parent, prefab);
			// Names use the list position plus one, so the alphabetic sort keeps server order. For
			// example, item 0 becomes 0000000001.
			go.name = (i + 1).ToString().PadLeft(10, '0');
			NewRemoteRecordingCell cell = go.GetComponent<NewRemoteRecordingCell>();
			cell.UpdateView(viewInfo);
			
			cell.onTrashNotify = Event_OnTrashNotify;
			cell.onPlayNotify = Event_OnPlayNotify;
			cell.onDownloadFinished = Event_OnVideoDownloadFinished;
			go.AddComponent<UIDragScrollView>();
			cellDict.Add(viewInfo.gameId, cell);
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
		string destPath = Utility.GetFullRecordName(gameId);
		// Only the local file is deleted; the remote cell stays in the grid.
		File.Delete(destPath);
	}

	void Event_OnPlayNotify(string gameId)
	{
		if (string.IsNullOrEmpty(gameId))
		{
			return;
		}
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

	void Event_OnVideoDownloadFinished()
	{
		// A null id makes the local view rescan the disk and add the new recording's cell.
		NewGameRecordMainView.current.RefreshLocalVideo(null);
	}
}
