/*
 * Runs one persistent battle room: it loads the map prefab, sets up its colliders by element type,
 * and builds the path grid, fog of war and grass system from the map's JSON data. startGame then
 * opens the view for the current mode, applies lightmaps and the fog correction textures, records
 * monster-group positions and marks the game as playing. Lightmaps and textures are only applied
 * if loadMap has already set mapObj. Update counts elapsed time each frame and switches the fog
 * texture depending on whether the player's hero is alive. clearRoomData tears down room objects,
 * caches and UI data, then destroys this manager.
 */
using System;
using System.IO;
using UnityEngine;
using System.Runtime;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using com.galralor;
[RequireComponent(typeof(MapControlComponent))]
[RequireComponent(typeof(SinglePathManagerComponent))]
[RequireComponent(typeof(BattleDispatcher))]
public class RoomManager : MonoBehaviour{
	
	private MapBasicData mapdata;
	
	private float progress;
	
	private GameObject mapObj;

	private string[,] grassPositions;
	
	private List<Vector3> heighPoints;

	public bool isGamePlaying = false;
	/// <summary>
	/// Each flag is a separate bit (2, 4, 8), so several can be combined in one mask.
	/// </summary>
	public static int Terrain_LAND = 1<<1;
	public static int Terrain_GRASS = 1<<2;
	public static int Terrain_WALL = 1<<3;
	private float mGamePeriod;
	/// <summary>
	/// Room length is in milliseconds and is converted to seconds before the local timer is added,
	/// e.g. gameTimeLenght 65000 and mGamePeriod 2.5 give 67.5.
	/// </summary>
	public float GamePeriod{
		get{
			return RoomModel.Instance.getRoomInfo().gameTimeLenght/1000+mGamePeriod;
		}
	}

	public bool isGameFinished = false;

	public FOWEffect fowEffect;
	private Texture2D CorrectNormalTexture;
	private Texture2D CorrectDieTexture;
	private GameObjectComponent herComponent;
	[System.NonSerialized]
	public Dictionary<string, Vector3> monsteresPoints = new Dictionary<string, Vector3 >();
	private static RoomManager _instance;
	public MapControlComponent mapControlComponent = null;
	private SinglePathManagerComponent pathManager;

	public static RoomManager Instance {
		get {
			return _instance;
		}
	}
	/// <summary>
	/// A second copy removes only this component, not its GameObject, and returns before touching
	/// shared state. The components fetched here are guaranteed by the RequireComponent attributes.
	/// </summary>
	private void Awake() {
		if (RoomManager._instance != null) {
			Destroy(this);
			return;
		}
		RoomManager._instance = this;
		Constant.initDeviceInfo();
		Application.targetFrameRate = 30;
		DontDestroyOnLoad(this.gameObject);
		this.pathManager = this.gameObject.GetComponent<SinglePathManagerComponent>();
		this.mapControlComponent = this.gameObject.GetComponent<MapControlComponent>();
	}

	private void OnDestroy() {
		// Only the registered instance clears the static reference, so a destroyed duplicate
		// cannot unset the live one.
		if (Instance == this) {
			_instance = null;
		}
	}

	private void Update() {
		// Uses scaled frame time; startGame resets it to zero.
		mGamePeriod += Time.deltaTime;
		if (herComponent != null && fowEffect != null) {
			// In mode 1 the die texture shows while the hero is dead; every other mode keeps the
			// normal texture. Comparing first avoids setting the texture again every frame.
			if (Constant.GAME_MODLE == 1) {
				if (!herComponent.IsAlive) {
					if (fowEffect.CorrectTexture != CorrectDieTexture) {
						fowEffect.CorrectTexture = CorrectDieTexture;
					}
				}else {
					if (fowEffect.CorrectTexture != CorrectNormalTexture) {
						fowEffect.CorrectTexture = CorrectNormalTexture;
					}
				}
			}else{//视屏模式下
				if (fowEffect.CorrectTexture != CorrectNormalTexture) {
					fowEffect.CorrectTexture = CorrectNormalTexture;
				}
			}
		}
	}


	public void clearObjChild(GameObject p_Obj) {
		if (p_Obj != null) {
			// Destroy is deferred to the end of the frame, so childCount does not shrink while
			// this loop runs.
			for (int i = 0; i < p_Obj.transform.childCount; i++) {
				Destroy(p_Obj.transform.GetChild(i).gameObject);
			}
		}
	}
	public void clearRoomData(){
		// These Destroy calls also take effect only at the end of the frame, so the transforms can
		// still be reached by the clearing calls below.
		Destroy (RoomModel.Instance.RoomObjsTransform.gameObject);
		Destroy (RoomModel.Instance.RoomCollidersTransform.gameObject);
		clearObjChild (RoomModel.Instance.RoomObjsTransform.gameObject);
		clearObjChild (RoomModel.Instance.RoomCollidersTransform.gameObject);
		Game.assetsComponent.cacheComponent.clearData ();
		if (MenuManager.getMenuManager () != null) {
			MenuManager.getMenuManager ().clearData ();
		}
		Constant.abilityDic.Clear ();

		isGamePlaying = false;
		if (mapControlComponent != null) {
			mapControlComponent.clearData();
		}
		HudManagerComponent.getHudManagerComponent().clearData();
		GameObject.Destroy (this.gameObject);
		GameObject.Destroy (this);

	}

	public float Progress {
		get {
			// Reads the loading progress that initRoom seeds through markProgress.
			return Game.assetsComponent.cacheComponent.getProgress();
		}
	}

	public IEnumerator init(){

		// Battle music starts only after initRoom has finished.
		yield return StartCoroutine (initRoom ());
		Game.audioComponent.playBattleBGMusic();
	}
	public void startGame(){

		initUI();//初始化界面时有点延迟，提前
		loadLightMap();
		loadMonsterArea();
		setGamingStatus ();
		// Restarting the local timer makes GamePeriod begin again from the room length alone.
		mGamePeriod = 0;

		if (PlayerPrefs.HasKey("Operation_Low_Quality")){
			int low_quality = PlayerPrefs.GetInt("Operation_Low_Quality");
		}
	}




	public void setGamingStatus(){
		// Only mode 1 marks the room as playing; other modes leave the flag unchanged.
		if (Constant.GAME_MODLE == 1) {
			isGamePlaying = true;
		}
	}
	public void cancelGamingStatus(){
		isGamePlaying = false;
	}
	public void initUI(){
		// A preview in progress and mode 2 both open LookSystemUI with a LookOperateManager; any
		// other case opens FightView with an OperateManager. Each manager is added to this
		// GameObject only once its view has loaded.
		if(PlayerModel.Instance.simulationManager!=null&&PlayerModel.Instance.simulationManager.getState()){//预览
			Game.viewComponent.JumpAsync("LookSystemUI", delegate (UnityEngine.GameObject obj) {
				LookOperateManager manager = gameObject.AddComponent<LookOperateManager>();
				manager.init();
			},null);
		}else if(Constant.GAME_MODLE == 2){//收视屏模式
			Game.viewComponent.JumpAsync("LookSystemUI", delegate (UnityEngine.GameObject obj) {
				LookOperateManager manager = gameObject.AddComponent<LookOperateManager>();
				manager.init();
			},null);
		}else{//正常的游戏模式
			Game.viewComponent.JumpAsync("FightView", delegate (UnityEngine.GameObject obj) {
				OperateManager manager = gameObject.AddComponent<OperateManager>();
				manager.init();
			}, null);
		}
	}

	public IEnumerator initRoom(){
		// Without a start response nothing is recorded. The yield break lets a caller waiting on
		// this coroutine continue without skipping a frame.
		if (Constant.startResponse != null) {
			CommondStartLoadingResponse response = Constant.startResponse;
			if (response.monsterViews != null) {
				for (int i = 0; i < response.monsterViews.Count; i++) {
					CommondMonsterGroupViewResponse view = response.monsterViews[i];
					RoomModel.Instance.addMonsterVisibility(view);
				}
			}
			Game.assetsComponent.cacheComponent.markProgress(response);
		}
		yield break;
	}
	public IEnumerator loadMap(){
		// The instance is renamed "Map" below, so calling this again after a load does nothing.
		if (GameObject.Find("Map") != null) {
			yield break;
		}
		MapInfoConfig config = Game.assetsComponent.getMapConfig();

		UnityEngine.Object tmp = Game.assetsComponent.cacheComponent.getPrefab("", config.name);
		if (tmp != null) {
			mapObj = GameObject.Instantiate(tmp) as GameObject;
			mapObj.transform.parent = RoomModel.Instance.RoomObjsTransform;
			mapObj.name = "Map";
			Utility.changeGameObjectLayer(mapObj,Constant.MapLayer);
			T4MObjSC objSc=mapObj.GetComponentInChildren<T4MObjSC>();
			if(objSc!=null){
				// Looks up the material's shader again by name among the shaders available at
				// runtime, then turns off the terrain mesh collider.
				string shadername=objSc.transform.GetComponent<MeshRenderer>().sharedMaterial.shader.name;
				objSc.transform.GetComponent<MeshRenderer>().sharedMaterial.shader=Shader.Find(shadername);
				MeshCollider mc=objSc.transform.GetComponent<MeshCollider>();
				if(mc!=null){
					mc.enabled=false;
				}
			}

			// Colliders are set up by their ElementComponent type; colliders without one are left
			// as they are. Wall triggers are lowered by one unit and put on WallLayer, the only
			// layer the fog raycasts test.
			Collider[] cols = mapObj.GetComponentsInChildren<Collider>();
			for (int i = 0; i < cols.Length; i ++) {
				Collider col = cols[i];
				ElementComponent element = col.GetComponent<ElementComponent>();
			
				if (element != null) {
					if (element.type == ElementComponent.TYPE.COLLIDER) {
						col.transform.Translate(Vector3.down);
						col.gameObject.SetActive(true);
						col.isTrigger = true;
						col.gameObject.layer = Constant.WallLayer;
					} else if (element.type == ElementComponent.TYPE.BUILDCOLLIDER) {//安装防卫的碰撞区域
						col.isTrigger = true;
						col.gameObject.SetActive(true);
						col.gameObject.layer=Constant.BuildColliderLayer;
					} else if(element.type==ElementComponent.TYPE.GRASS){
						col.isTrigger=true;
						col.gameObject.SetActive(false);
						
					} else if(element.type==ElementComponent.TYPE.TERRAIN){
						col.gameObject.SetActive(true);
						col.isTrigger=true;
						col.gameObject.layer=Constant.TerrainLayer;
					} else if(element.type==ElementComponent.TYPE.SHOP){
						col.gameObject.layer=Constant.ShopLayer;
					}
				}
			}
			//寻路相关
			string filePath=Utility.getAssetFilePath(config.mapJson);
			if(File.Exists(filePath)){
				string jsonString = File.ReadAllText(filePath);
				mapdata=JsonMapper.ToObject<MapBasicData>(jsonString);
				string selfcamp=RoomModel.Instance.getSelfPlayerCamp();

				grassPositions=new string[mapdata.width,mapdata.length];
				heighPoints=new List<Vector3>();
				GameObject wallObj=new GameObject();
				wallObj.name="Walls";
				wallObj.transform.parent=RoomModel.Instance.RoomCollidersTransform;
				for(int i=0;i<mapdata.blockList.Count;i++){
					int[] p=mapdata.blockList[i];
					// Converts a block cell to a cell-centered world point, with the grid centered
					// on the origin, e.g. width 64 and cell x 10 give 10.5 - 32 = -21.5, at height
					// 4.
					Vector3 position=new Vector3(p[0]+0.5f-(mapdata.width/2),4f,p[1]+0.5f-(mapdata.length/2));
					heighPoints.Add(position);
				}
				// The same block points feed both the path grid and the fog of war.
				pathManager.initGrid(heighPoints);
				GameObject grassObj=new GameObject();
				grassObj.name="Grasses";
				grassObj.transform.parent=RoomModel.Instance.RoomCollidersTransform;
				//生成草丛数组
				foreach(string key in mapdata.grassList.Keys){
					for(int i=0;i<mapdata.grassList[key].Count;i++){
						int[] p=mapdata.grassList[key][i];
						// Each cell stores the key of its grass group; a cell listed under two
						// keys keeps the last one read. Cell coordinates must lie within width and
						// length, or indexing throws.
						grassPositions[p[0],p[1]]=key;
					}
				}
				
				BoxCollider landCollider=createCollider();
				landCollider.gameObject.name="Land";
				landCollider.transform.parent=RoomModel.Instance.RoomObjsTransform;
				landCollider.transform.position=Vector3.zero;
				landCollider.gameObject.layer=Constant.ColliderLayer;
				// With a height of 2 and a center at -1, the top face of this 500 by 500 trigger
				// sits at y = 0.
				landCollider.size=new Vector3(500f,2f,500f);
				landCollider.center=new Vector3(0f,-1f,0f);
				createFogOfWar(heighPoints);
				createGogOfWar();

			}
		} else {
			GenexLogger.LogError("========================Map Prefab not found!==================================");
		}

		// The coroutine resumes one frame later before it finishes.
		yield return 1;
	}

	private void createFogOfWar(List<Vector3> heighPoints) {
		GameObject fow = new GameObject();
		fow.transform.parent = RoomModel.Instance.RoomObjsTransform;
		fow.name = "Fog Of War";
		FOWSystem fowManager = fow.AddComponent<FOWSystem>();
		// 128 world units over a 128-texel texture gives one texel per unit; visibility is updated
		// every 0.2 seconds.
		fowManager.worldSize = 128;
		fowManager.textureSize = 128;
		fowManager.updateFrequency = 0.2f;
		fowManager.textureBlendTime = 0.2f;
		fowManager.blurIterations = 1;
		fowManager.heightRange = new Vector2(0, 15);
		fowManager.raycastMask = 1 << Constant.WallLayer;
		fowManager.raycastRadius = 0f;
		fowManager.margin = 0.4f;
		fowManager.init(heighPoints);
	}

	private void createGogOfWar() {
		GameObject gow=new GameObject();
		gow.transform.parent = RoomModel.Instance.RoomObjsTransform;
		gow.name = "Grass Of War";
		GOWSystem gowManager = gow.AddComponent<GOWSystem>();
		// Needs the parsed mapdata, so it runs only after the JSON has been read.
		gowManager.init(mapdata.width,mapdata.length,mapdata.grassList);
	}

	private BoxCollider createCollider() {
		GameObject landCollider = new GameObject();
		BoxCollider collider = landCollider.AddComponent<BoxCollider>();
		collider.isTrigger=true;
		return collider;
	}

	private void loadMonsterArea() {
		// Scans every ElementComponent in the scene; for monster groups with the same name, the
		// first found keeps its local position.
		ElementComponent[] o = FindObjectsOfType<ElementComponent>();
		for (int i = 0; i < o.Length; i++) {
			if (o [i].type == ElementComponent.TYPE.MONSTERGROUP) {
				if(!monsteresPoints.ContainsKey(o[i].name))
				monsteresPoints.Add (o[i].name, o [i].transform.localPosition );
			}
		}
	}
	private void loadLightMap() {
		if (mapObj == null) {
			return;
		}
		MapBaseComponent mapBase = mapObj.GetComponent<MapBaseComponent>();

		CorrectNormalTexture = mapBase.CorrectNormal;
		CorrectDieTexture = mapBase.CorrectDie;
		
		fowEffect = Camera.main.GetComponent<FOWEffect>();
		if (fowEffect != null) {
			fowEffect.CorrectTexture = CorrectNormalTexture;
		}
		// Finding the hero here is what lets Update switch textures when the hero dies.
		herComponent = RoomModel.Instance.getComponent(RoomModel.Instance.getPlayerSelfName());
		
		// The array size is 1 when only the first lightmap exists and 2 whenever the second
		// exists; if the first is missing, slot 0 gets an empty LightmapData.
		int lightmapLength = 0;
		if (mapBase.lightMap01 != null) {
			lightmapLength += 1;
		}
		
		if (mapBase.lightMap02 != null) {
			lightmapLength = 2;
		}
		
		if (lightmapLength > 0) {
			LightmapData[] lightmaps = new LightmapData[lightmapLength];
			
			if (mapBase.lightMap01 != null) {
				LightmapData data = new LightmapData();
				data.lightmapFar = mapBase.lightMap01;
				lightmaps[0] = data;
			} else {
				lightmaps[0] = new LightmapData();
			}
			
			if (mapBase.lightMap02 != null) {
				LightmapData data = new LightmapData();
				data.lightmapFar = mapBase.lightMap02;
				lightmaps[1] = data;
			}
			
			
			LightmapSettings.lightmapsMode = UnityEngine.LightmapsMode.NonDirectional;
			LightmapSettings.lightmaps = lightmaps;
            
		}

		// Static batching of the map runs after the lightmaps have been assigned.
		StaticBatchingUtility.Combine(mapObj);
	}
	private void cacheSoldier() {
	}
}
