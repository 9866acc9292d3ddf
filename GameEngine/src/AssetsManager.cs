/*
 * Gathers everything a battle needs to preload and exposes typed lookups over the cache. It walks
 * hero, passive, skill, buff, throw, equipment and map configs, and registers basic data, images,
 * prefabs, audio and resources on a Cache object. Nested configs are pulled into
 * CacheManagerComponent first and read back before being walked in turn. Lookup methods such as
 * getHeroConfig forward to CacheManagerComponent. The *ForID and Get* methods read `.config` JSON
 * files straight from disk with LitJson and return null when a file is absent. Gallery and icon
 * lists received from the server are copied into read-only-from-outside properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;
using com.galralor;


[RequireComponent(typeof(MenuManager))]
[RequireComponent(typeof(CacheManagerComponent))]
public class AssetsManager : GameComponent
{
    /// <summary>
    /// 加载进度条
    /// </summary>
    /// <param name="progress"></param>
    public delegate void gameStartLoadProgress(float progress);
    /// <summary>
    /// Static listener slot for load progress. gameStartLoadProgressEvent invokes it, or logs an
    /// error if nothing is attached.
    /// </summary>
    public static gameStartLoadProgress eventGameStartLoadProgress;

    private GameAPIComponent apiComponent;
    private MapInfoConfig mapInfo;
    private CacheManagerComponent mCacheComponent;
    private GameObject cacheObj;
    /// <summary>
    /// Raw JSON text keyed by requested path. It is filled only by GetOrLoadEquipmentBasicData, so
    /// each path is read from disk once.
    /// </summary>
    private Dictionary<string, string> basicStrings = new Dictionary<string, string>();
    public List<TalentConfig> talentList = new List<TalentConfig>();
    public Dictionary<string, List<TalentBasicConfig>> talentBasic = new Dictionary<string, List<TalentBasicConfig>>(); 

    /// <summary>
    /// Resolves the sibling CacheManagerComponent on first use and reuses it afterwards;
    /// RequireComponent above ensures one is attached.
    /// </summary>
    public CacheManagerComponent cacheComponent
    {
        get
        {
            if (mCacheComponent == null)
            {
                mCacheComponent = GetComponent<CacheManagerComponent>();
            }
            return mCacheComponent;
        }
    }

    private List<string> imageResource = new List<string>();

    public List<GalleryInfo> homeGalleryInfoList { get; private set; }

    public List<GalleryInfo> shopGalleryInfoList { get; private set; }

    public List<IconConfig> iconList { get; private set; }

    public GameAPIComponent getApiComponent()
    {
        return apiComponent;
    }
    
    protected override void DoStartup()
    {
        // Reuses an attached GameAPIComponent or adds one, so getApiComponent is non-null once
        // startup has run.
        apiComponent = GetComponent<GameAPIComponent>();
        if (apiComponent == null)
        {
            apiComponent = gameObject.AddComponent<GameAPIComponent>();
        }
    }

    protected override void DoShutdown()
    {
    }
    
    public void InitHomeData(GalleriesInfoList infoList)
    {
        // Null or empty input leaves the previous list untouched, which may still be null.
        // Otherwise the list is replaced with a fresh copy, so later changes to infoList do not
        // affect it.
        if (infoList != null && infoList.galleries != null && infoList.galleries.Count > 0)
        {
            homeGalleryInfoList = new List<GalleryInfo>(infoList.galleries.Count);
            for (int i = 0, icount = infoList.galleries.Count; i < icount; ++i)
            {
                homeGalleryInfoList.Add(infoList.galleries[i]);
            }
        }
    }

    public void InitShopData(GalleriesInfoList infoList)
    {
        if (infoList != null && infoList.galleries != null && infoList.galleries.Count > 0)
        {
            shopGalleryInfoList = new List<GalleryInfo>(infoList.galleries.Count);
            for (int i = 0, icount = infoList.galleries.Count; i < icount; ++i)
            {
                shopGalleryInfoList.Add(infoList.galleries[i]);
            }
        }
    }

    public void InitIconData(IconConfigList infoList)
    {
        // Same copy-or-keep rule as the gallery lists, applied to icons.
        if (infoList != null && infoList.icons.Count > 0)
        {
            iconList = new List<IconConfig>(infoList.icons.Count);
            for (int i = 0, icount = infoList.icons.Count; i < icount; ++i)
            {
                iconList.Add(infoList.icons[i]);
            }
        }
    }
    
    /// <summary>
    /// Static so loaders without a reference to this component can report progress, as a fraction
    /// such as 0.5f.
    /// </summary>
    public static void gameStartLoadProgressEvent(float progress)
    {
        if (eventGameStartLoadProgress != null)
        {
            eventGameStartLoadProgress(progress);
        }
        else
        {
           Log.LogError("eventGameStartLoadProgress event is null,please check ");
        }
    }

    #region The game need to init data about resource .
    /// <summary>
    /// Loads the battle resources.
    /// </summary>
    /// <returns>The battle resources.</returns>
    public IEnumerator loadBattleResources(CommondStartLoadingResponse response)
    {
        // Yields once per frame until the cache reports it has finished, so a caller running this
        // as a coroutine resumes only after preloading completes.
        while (!cacheComponent.isFinish())
        {
            yield return 1;
        }
    }

    void clearResource()
    {
        imageResource.Clear();
    }

    /// <summary>
    /// Adds the skill's resources, then every buff and throw resource, all into the same Cache.
    /// </summary>
    internal void getResourceOfUserSkill(UserSkillInfoConfig config, List<string> resources, Cache cache)
    {
        if (config.skill != null)
        {
            getResourcesOfSkill(config.skill, resources, cache);
        }

        if (config.buffs != null && config.buffs.Length > 0)
        {
            for (int i = 0; i < config.buffs.Length; i++)
            {
                getResourceOfBuff(config.buffs[i], resources, cache);
            }
        }

        if (config.throwReses != null && config.throwReses.Length > 0)
        {
            for (int i = 0; i < config.throwReses.Length; i++)
            {
                getResourceOfThrow(config.throwReses[i], resources, cache);
            }
        }
    }

    void getPassiveSkillResource(HeroPassiveConfig config, List<string> resources, Cache cache)
    {
        // The resources list doubles as a "seen" set. Each passive name is added to it and to the
        // cache only the first time; for example, the same icon used as iconBig and iconSmall is
        // registered once.
        if(!string.IsNullOrEmpty(config.basic)&&!resources.Contains(config.basic))
        {
            resources.Add(config.basic);
            cache.addBasic(config.basic);
        }
        
        if (!string.IsNullOrEmpty(config.iconBig) && !resources.Contains(config.iconBig))
        {
            resources.Add(config.iconBig);
            cache.addImage(config.iconBig);
        }

        if (!string.IsNullOrEmpty(config.iconSmall) && !resources.Contains(config.iconSmall))
        {
            resources.Add(config.iconSmall);
            cache.addImage(config.iconSmall);
        }

        if (config.skills != null)
        {
            for (int i = 0; i < config.skills.Length; i++)
            {
                getResourcesOfSkill(config.skills[i], resources, cache);
            }
        }

        if (config.buffers != null && config.buffers.Length > 0)
        {

            for (int i = 0; i < config.buffers.Length; i++)
            {
                getResourceOfBuff(config.buffers[i], resources, cache);
            }
        }
    }

    /// <summary>
    /// Registers the small icon once, then walks the equipment's skills, buffs and throw resources
    /// like the hero walker.
    /// </summary>
    internal void getResourcesOfEquipment(EquipmentInfoConfig config, List<string> resources, Cache cache)
    {
        if (!string.IsNullOrEmpty(config.iconSmall) && !resources.Contains(config.iconSmall))
        {
            resources.Add(config.iconSmall);
            cache.addImage(config.iconSmall);
        }

        if (config.skills != null)
        {

            for (int i = 0; i < config.skills.Length; i++)
            {
                getResourcesOfSkill(config.skills[i], resources, cache);
            }
        }

        if (config.buffers != null && config.buffers.Length > 0)
        {
            for (int i = 0; i < config.buffers.Length; i++)
            {
                getResourceOfBuff(config.buffers[i], resources, cache);
            }
        }

        if (config.throwRes != null && config.throwRes.Length > 0)
        {
            for (int i = 0; i < config.throwRes.Length; i++)
            {
                getResourceOfThrow(config.throwRes[i], resources, cache);
            }
        }
    }

    internal void getResourcesOfObjects(HeroInfoConfig config, List<string> resources, string selectSkin, Cache cache)
    {
        // Unlike the passive walker, these four entries are handed to the cache without a null or
        // duplicate check.
        cache.addBasic(config.basic);

        cache.addImage(config.iconBig);

        cache.addImage(config.iconSmall);

        cache.addImage(config.iconMiniMap);

        if (!string.IsNullOrEmpty(config.passive))
        {
            // addConfigData must come before getConfigData so the passive config is in the cache
            // when it is read back.
            cacheComponent.addConfigData<HeroPassiveConfig>(config.passive);
            HeroPassiveConfig passiveConfig = cacheComponent.getConfigData<HeroPassiveConfig>(config.passive);
            getPassiveSkillResource(passiveConfig, resources, cache);
        }

        if (!string.IsNullOrEmpty(config.summoner))
        {
            // Recursion: a hero's summoner is itself a HeroInfoConfig and is walked with an empty
            // skin. A hero H with summoner S therefore registers S's icons, skills, buffs and
            // throws as well.
            cacheComponent.addConfigData<HeroInfoConfig>(config.summoner);
            HeroInfoConfig summonerObjectConfig = cacheComponent.getConfigData<HeroInfoConfig>(config.summoner);
            getResourcesOfObjects(summonerObjectConfig, resources, string.Empty, cache);
        }

        if (config.skills != null)
        {
            for (int i = 0; i < config.skills.Length; i++)
            {
                getResourcesOfSkill(config.skills[i], resources, cache);
            }
        }

        if (config.buffers != null)
        {
            for (int i = 0; i < config.buffers.Length; i++)
            {
                getResourceOfBuff(config.buffers[i], resources, cache);
            }
        }

        if (config.throwReses != null)
        {
            for (int i = 0; i < config.throwReses.Length; i++)
            {
                getResourceOfThrow(config.throwReses[i], resources, cache);
            }
        }
    }

    /// <summary>
    /// Registers the skill's basic data and its three icon states (click, normal, disable).
    /// </summary>
    void getResourcesOfSkill(SkillResource skillRes, List<string> resources, Cache cache)
    {
        cache.addBasic(skillRes.basic);

        cache.addImage(skillRes.iconClick);

        cache.addImage(skillRes.iconNormal);

        cache.addImage(skillRes.iconDisable);
    }

    void getResourceOfBuff(BufferResouce buffer, List<string> resources, Cache cache)
    {
        cache.addBasic(buffer.basic);
        cache.addImage(buffer.icon);
        // The whole buff object is registered too, besides its basic and icon names.
        cache.addResource<BufferResouce>(buffer);
    }

    void getResourceOfThrow(ThrowResource theThrow, List<string> resources, Cache cache)
    {
        // Stores the throw under its name in the cache's basic-resource table;
        // getThrowResource(name) reads it back from there.
        cacheComponent.addBasicResource<ThrowResource>(theThrow.name, theThrow);
        cache.addResource<ThrowResource>(theThrow);
    }

    internal void getResourcesOfMap(string mapid, List<string> resources, Cache cache)
    {
        cacheComponent.addConfigData<MapInfoConfig>(mapid);
        cacheComponent.addConfigData<MapInfoConfig>(mapid);

        MapInfoConfig mapConfig = cacheComponent.getConfigData<MapInfoConfig>(mapid);

        // The field is overwritten even when the config is missing, leaving mapInfo null in that
        // case.
        mapInfo = mapConfig;
        if (mapConfig != null)
        {
            // The map's own asset, prefabs, audio and minimap background go into the cache before
            // its monsters are walked.
            cache.asset = mapConfig.asset;

            cache.addPrefabs(mapConfig.prefabs);

            cache.addAudioes(mapConfig.audioes);

			resources.Add(mapConfig.smallMapBackImg);
			cache.addImage(mapConfig.smallMapBackImg);

            if (mapConfig.monsters != null)
            {
                for (int i = 0; i < mapConfig.monsters.Length; i++)
                {
                    cacheComponent.addConfigData<HeroInfoConfig>(mapConfig.monsters[i]);
                    HeroInfoConfig monsterConfig = cacheComponent.getConfigData<HeroInfoConfig>(mapConfig.monsters[i]);

                    // A missing monster config is logged and skipped, and the remaining monsters
                    // are still walked.
                    if (monsterConfig == null)
                    {
                        GenexLogger.LogError("The config file not found :" + mapConfig.monsters[i]);
                        continue;
                    }

                    getResourcesOfObjects(monsterConfig, resources, string.Empty, cache);
                }
            }
        }
    }
	
	public GameObject getCache<T>(string name, string id, string skin, HeroInfoConfig config, GameObjectProperty original, GameObjectProperty property) where T:GameObjectComponent
    {
		// Takes an instance for the given name, id and skin from the cache's preload pool.
		return cacheComponent.getPreload<T>(name, id, skin, config, original, property);
	}

	public void releaseCache(string key, GameObject targetObj)
    {
        // Before the object goes back to the pool, each child buff is finished and each child
        // carrying NcAutoDestruct is destroyed, so a reused object starts without leftover
        // effects.
        BuffScript [] buffs = targetObj.GetComponentsInChildren<BuffScript>();
        for (int i = 0; i < buffs.Length; ++i)
        {
            buffs[i].finish();
        }
        NcAutoDestruct[] ncAutoDestructs = targetObj.GetComponentsInChildren<NcAutoDestruct>();
        for (int i=0;i<ncAutoDestructs.Length;++i) { 
			GameObject.Destroy(ncAutoDestructs[i].gameObject);
		}
		cacheComponent.backSoldierPreload(key, targetObj);
	}

	public BufferResouce getBufferResource(string bufferkey)
    {
		return cacheComponent.getBasicResource<BufferResouce>(bufferkey);
	}

	public string getLuaResource(string luakey){
		return cacheComponent.getLuaData(luakey);
	}

	public HeroInfoConfig getHeroConfig(string heroid){
		return cacheComponent.getConfigData<HeroInfoConfig>(heroid);
	}

	public HeroPassiveConfig getPassiveHeroConfig(string heroid){
		return cacheComponent.getConfigData<HeroPassiveConfig>(heroid);
	}

	public UserSkillInfoConfig getUserSkillInfoConfig(string skillid){
		return cacheComponent.getConfigData<UserSkillInfoConfig>(skillid);
	}

    /// <summary>
    /// Gets the hero basic data.
    /// </summary>
    /// <returns>The hero basic data.</returns>
    /// <param name="key">Key.</param>
    public HeroBasicData [] getHeroBasicData(string key)
    {
        return cacheComponent.getBasicDataList<HeroBasicData>(key);
    }

	/// <summary>
	/// First call for path "a" reads the file, parses it and stores the text. Later calls parse the
	/// stored text again, so each call returns a new object. A null or empty path, or a path
	/// Utility cannot resolve, returns null.
	/// </summary>
	public EquipmentBasicData GetOrLoadEquipmentBasicData(string path)
	{
		if (string.IsNullOrEmpty(path))
			return null;
		
		EquipmentBasicData eData = null;
		if (basicStrings.ContainsKey(path))
		{
			eData = JsonMapper.ToObject<EquipmentBasicData>(basicStrings[path]);
		}
		else
		{
			string abPath = Utility.getDataFilePath(path);
			if (abPath == null)
				return null;

			string context = System.IO.File.ReadAllText(abPath);
			eData = JsonMapper.ToObject<EquipmentBasicData>(context);
			basicStrings.Add(path, context);
		}
		return eData;
	}

    /// <summary>
    /// Gets the skill basic data.
    /// </summary>
    /// <returns>The skill basic data.</returns>
    /// <param name="key">Key.</param>
    public SkillBasicData [] getSkillBasicData(string key)
    {
        return cacheComponent.getBasicDataList<SkillBasicData>(key);
    }

    /// <summary>
    /// Gets the map config.
    /// </summary>
    /// <returns>The map config.</returns>
    public MapInfoConfig getMapConfig()
    {
        // The map ID comes from the current room, so this needs RoomModel to hold room info.
        RoomInfo roomInfo = RoomModel.Instance.getRoomInfo();
        return cacheComponent.getConfigData<MapInfoConfig>(roomInfo.mapID);
    }

    public AudioClip getAudioClip(string key)
    {
        return cacheComponent.getAudio(null, key);
    }

    public ThrowResource getThrowResource(string key)
    {
        return cacheComponent.getBasicResource<ThrowResource>(key);
    }

    /// <summary>
    /// Returns null in three cases, each checked in turn: empty name, name not listed in the API's
    /// allMaps, or no file. For example, "m1" is looked up as "m1.config" in the streaming-assets
    /// config folder.
    /// </summary>
    public MapInfoConfig getMapInfoConfigForID(string name)
    {
        if(string.IsNullOrEmpty(name))
        {
            return null;
        }

        List<string> mapList = Game.assetsComponent.getApiComponent().allMaps;
        if (mapList == null || !mapList.Contains(name))
        {
            GenexLogger.LogError("getMapInfoConfigForID:" + name + " is not exist.");
            return null;
        }
        string _nameConfig = name + ".config";
        string _abPath = Utility.getStreamAssetConfigPath(_nameConfig);
        if (!File.Exists(_abPath))
        {
            GenexLogger.LogError("getMapInfoConfig open " + name + " is not exist.");
            return null;
        }
        string context = File.ReadAllText(_abPath);
        GenexLogger.Log(_nameConfig + " : " + context); 
        MapInfoConfig mapInfo = JsonMapper.ToObject<MapInfoConfig>(context);
        return mapInfo;
    }

    /// <summary>
    /// Same three checks as the map lookup, against allHeroes.
    /// </summary>
    public HeroInfoConfig getHeroInfoConfigForID(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        List<string> heroList = Game.assetsComponent.getApiComponent().allHeroes;
        if (heroList == null || !heroList.Contains(name))
        {
            GenexLogger.LogError("getHeroInfoConfigForID:" + name + " is not exist.");
            return null;
        }

        string _nameConfig = name + ".config";
        string _abPath = Utility.getStreamAssetConfigPath(_nameConfig);
        if (!File.Exists(_abPath))
        {
            Log.LogError("getHeroInfoConfig open " + name + " is not exist.");
            return null;
        }
        string context = File.ReadAllText(_abPath);
        Log.LogInfo(_nameConfig + " : " + context);
        HeroInfoConfig heroInfo = JsonMapper.ToObject<HeroInfoConfig>(context);
        return heroInfo;
    }
    /// <summary>
    /// No registry check here. "h1" maps to "h1_Passive.config", and a missing file returns null.
    /// </summary>
    public HeroPassiveConfig getPassiveConfigConfigForID(string name)
    {
        string _nameConfig = name + "_Passive.config";
        string _abPath = Utility.getStreamAssetConfigPath(_nameConfig);
        if (!File.Exists(_abPath))
        {
            Log.LogError("getPassiveConfigConfigForID open " + name + " is not exist.");
            return null;
        }
        string context = File.ReadAllText(_abPath);
        Log.LogInfo(_nameConfig + " : " + context);
        HeroPassiveConfig passiveInfo = JsonMapper.ToObject<HeroPassiveConfig>(context);
        return passiveInfo;
    }

    /// <summary>
    /// The name is used as a full data-file path with no suffix added.
    /// </summary>
    public HeroPassiveBasicData getSkillBasicForName(string name)
    {
        string _nameConfig = name;
        string _abPath = Utility.getDataFilePath(_nameConfig);
        if (!File.Exists(_abPath))
        {
            Log.LogError("getSkillBasicForName open " + _abPath + " is not exist.");
            return null;
        }
        string context = File.ReadAllText(_abPath);
        Log.LogInfo(_nameConfig + " : " + context);
        HeroPassiveBasicData skillbasic = JsonMapper.ToObject<HeroPassiveBasicData>(context);
        return skillbasic;
    }

    /// <summary>
    /// Reads from "config/&lt;map&gt;.config" under the data-file root, not the streaming-assets
    /// config folder used by getMapInfoConfigForID.
    /// </summary>
    public MapInfoConfig GetMapInfo(string map)
    {
        string _nameConfig = map + ".config";
        string _abPath = Utility.getDataFilePath("config/" + _nameConfig);
        if (!File.Exists(_abPath))
        {
            Log.LogError("GetMapInfo open " + _abPath + " is not exist.");
            return null;
        }
        string context = File.ReadAllText(_abPath);
        Log.LogInfo(_nameConfig + " : " + context);
        MapInfoConfig basic = JsonMapper.ToObject<MapInfoConfig>(context);

        return basic;
    }

    /// <summary>
    /// Like getSkillBasicForName, but the file must hold a JSON array of SkillBasicData.
    /// </summary>
    public SkillBasicData[] getZDSkillBasicForName(string name)
    {
        string _nameConfig = name;
        string _abPath = Utility.getDataFilePath(_nameConfig);
        if (!File.Exists(_abPath))
        {
            Log.LogError("getSkillBasicForName open " + _abPath + " is not exist.");
            return null;
        }
        string context = File.ReadAllText(_abPath);
        Log.LogInfo(_nameConfig + " : " + context);
        SkillBasicData [] skillbasic = JsonMapper.ToObject<SkillBasicData[]>(context);
        return skillbasic;
    }

    /// <summary>
    /// "e1" is read from "e1.config" in the streaming-assets config folder; a missing file is
    /// logged and returns null.
    /// </summary>
    public EquipmentInfoConfig GetEquipmentInfoConfigByID(string id)
    {

        string _nameConfig = id + ".config";
        string _abPath = Utility.getStreamAssetConfigPath(_nameConfig);
        if (!File.Exists(_abPath))
        {
            Log.LogError("the " + id + " is not exist in the directory.");
            return null;
        }

        string context = File.ReadAllText(_abPath);

         return  JsonMapper.ToObject<EquipmentInfoConfig>(context);
    }
    #endregion
}
