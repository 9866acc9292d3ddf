/*
 * Loads and holds a game room's assets and data in memory, and spreads the slow loading over
 * frames. markProgress reads a loading response and fills three queues: asset caches, pooled
 * object preloads and room objects to create. Update calls cache(), which starts at most one
 * coroutine per frame, in strict order: all caches first, then preloads, then room-object
 * creation. The preload step reads prefabs that the cache step stored, so that order is required.
 * Each finished step adds one to finished, and getProgress turns that count, plus the running
 * step's fraction, into a 0..1 value.
 */
using LitJson;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using com.galralor;
public class CacheManagerComponent : MonoBehaviour
{
    /// <summary>
    /// Lua source text keyed by file name without extension; the first text stored for a name is
    /// kept.
    /// </summary>
    private Dictionary<string, String> luas = new Dictionary<string,string>();
    /// <summary>
    /// Parsed configs keyed by resource id. A null or missing entry means the config file was
    /// absent or failed to parse.
    /// </summary>
    private Dictionary<string, BaseInfoConfig> configs = new Dictionary<string, BaseInfoConfig>();
    /// <summary>
    /// Raw JSON text read from disk by doCacheCommon or addSkillBasicDataListString. getBasicData
    /// parses it only when it is first asked for.
    /// </summary>
    private Dictionary<string, String> configsString = new Dictionary<string, String>();
    /// <summary>
    /// Parsed BasicData objects, filled by addBasicData or lazily by getBasicData from
    /// basicsString.
    /// </summary>
    private Dictionary<string, BasicData> basics = new Dictionary<string, BasicData>();
    private Dictionary<string, String> basicsString = new Dictionary<string, String>();
    private Dictionary<string, BaseResource> resourecs = new Dictionary<string, BaseResource>();
    private Dictionary<string, Texture2D> images = new Dictionary<string, Texture2D>();
    /// <summary>
    /// Prefab sources keyed by getKey(cache key, prefab name), e.g. "red.Knight", or just "Knight"
    /// when the cache key is empty.
    /// </summary>
    private Dictionary<string, UnityEngine.Object> prefabs = new Dictionary<string, UnityEngine.Object>();
    private Dictionary<string, AudioClip> audioes = new Dictionary<string,AudioClip>();


    /// <summary>
    /// Each flag is set while its coroutine runs, so cache() never starts a second step of the same
    /// kind.
    /// </summary>
    private bool isCaching;
    private bool isPreloading;
    private bool isIniting;
    /// <summary>
    /// all is the number of progress steps, finished counts completed steps, and current is the
    /// running step's own fraction from 0 to 1.
    /// </summary>
    private float all;
    private float current;
    private float finished;
    private CommondStartLoadingResponse loadingResponse;
    /// <summary>
    /// Set once the room-wide caches are queued, and cleared by clearData, so markProgress queues
    /// them only once per room.
    /// </summary>
    private bool roomcommoncached = false;
    /// <summary>
    /// Inactive parent object for pooled instances. Children of an inactive object stay hidden
    /// until they are detached.
    /// </summary>
    private GameObject preLoadObjs;

    String queueLock = String.Empty;
    private Queue<Cache> cachequeue = new Queue<Cache>();


    /// <summary>
    /// Pools of built instances keyed by Preload.key. getPreload takes from the front and
    /// backSoldierPreload puts back at the front.
    /// </summary>
    private Dictionary<string, List<GameObject>> preloads = new Dictionary<string, List<GameObject>>();
    private string preloadLock = string.Empty;
    private Queue<Preload> prequeue = new Queue<Preload>();

    /// <summary>
    /// Raw room-object responses, created by initRoomObjects in the order they were queued.
    /// </summary>
    private Queue<System.Object> initObjects = new Queue<System.Object>();


    void Start()
    {
        createPreloadObj();
    }

    void Update()
    {
        // Driving the queues from Update means work starts one step per frame and is spread across
        // frames.
        cache();
    }
    /// <summary>
    /// Queues everything a loading response asks for, then resets the progress counters. Call it
    /// before getProgress; it assumes RoomModel already holds the room info.
    /// </summary>
    public void markProgress(CommondStartLoadingResponse p_loadingResponse)
    {
        loadingResponse = p_loadingResponse;
        AnalyzeUtility analyzer = new AnalyzeUtility(this);
        //seting the common cache
        if (!roomcommoncached)
        {
            // The room-wide caches (Lua, map, skills, equipment) are queued before any hero cache,
            // so they are processed first.
            doCahceRoom(RoomModel.Instance.getRoomInfo().mapID);
        }


        //英雄控制的对像
        if (loadingResponse.HeroResIds != null)
        {
            for (int i = 0; i < loadingResponse.HeroResIds.Count; i++)
            {
                ResCache rcache = loadingResponse.HeroResIds[i];
                string key = rcache.ResId + ".config";
                // The config must be loaded here, because the hero loops below only read from the
                // configs dictionary. The soldier, monster and building loops load their own.
                addConfigData<HeroInfoConfig>(rcache.ResId);
                HeroInfoConfig config = getConfigData<HeroInfoConfig>(rcache.ResId);
                // The hero cache is keyed by the skin name, so its prefabs are stored as
                // "skin.name". The hero preload below looks them up with that same skin.
                Cache cache = new Cache(rcache.Skin);
                cache.addPrefabs(config.prefabs);
                cache.addAudioes(config.audioes);
                //加载模型资源
                if (string.IsNullOrEmpty(rcache.Skin))
                {
                    cache.asset = config.asset;
                }
                else
                {
                    // There is no break, so if several skins share the name the last match
                    // supplies the asset. With no match, asset stays unset.
                    for (int j = 0; j < config.skins.Length; j++)
                    {
                        if (config.skins[j].name.Equals(rcache.Skin))
                        {
                            cache.asset = config.skins[j].asset;
                        }
                    }
                }
                analyzer.getResourcesOfObjects(config, rcache.Skin, cache);

                addCache(cache);
            }
        }

        if (loadingResponse.LuaScripts != null)
        {
            //加载LUA脚本文件
            for (int i = 0, size = loadingResponse.LuaScripts.Count; i < size; i++)
            {
                StringStringEntry entry = loadingResponse.LuaScripts[i];
                addLuaData(entry.Key, entry.Value);
            }
        }

        if (loadingResponse.SoldierResIds != null)
        {
            //预加载小兵
            for (int i = 0; i < loadingResponse.SoldierResIds.Count; i++)
            {
                addConfigData<HeroInfoConfig>(loadingResponse.SoldierResIds[i].ResId);
                HeroInfoConfig config = getConfigData<HeroInfoConfig>(loadingResponse.SoldierResIds[i].ResId);
                // Soldiers, monsters and buildings pool the config's mains prefab. A null skin
                // becomes empty, so the prefab is looked up under the bare name.
                Preload pre = new Preload(config.name, config.mains, null);
                pre.count = loadingResponse.SoldierResIds[i].Num;
                addPreload(pre);
            }
        }
        if (loadingResponse.MonsterResIds != null)
        {
            //预加载怪物
            for (int i = 0; i < loadingResponse.MonsterResIds.Count; i++)
            {
                addConfigData<HeroInfoConfig>(loadingResponse.MonsterResIds[i].ResId);
                HeroInfoConfig config = getConfigData<HeroInfoConfig>(loadingResponse.MonsterResIds[i].ResId);
                Preload pre = new Preload(config.name, config.mains, null);
                pre.count = loadingResponse.MonsterResIds[i].Num;
                addPreload(pre);
            }
        }

        //加载塔资源
        if (loadingResponse.BuildResIds != null)
        {
            for (int i = 0; i < loadingResponse.BuildResIds.Count; i++)
            {
                addConfigData<HeroInfoConfig>(loadingResponse.BuildResIds[i].ResId);
                HeroInfoConfig config = getConfigData<HeroInfoConfig>(loadingResponse.BuildResIds[i].ResId);
                // Buildings pass their skin, so their pool key and prefab lookup become
                // "skin.mains".
                Preload pre = new Preload(config.name, config.mains, loadingResponse.BuildResIds[i].Skin);
                pre.count = loadingResponse.BuildResIds[i].Num;
                addPreload(pre);
            }
        }

        if (loadingResponse.HeroResIds != null)
        {
            //预加载本地特殊召唤物　
            for (int i = 0; i < loadingResponse.HeroResIds.Count; i++)
            {
                HeroInfoConfig config = this.getConfigData<HeroInfoConfig>(loadingResponse.HeroResIds[i].ResId);
                Preload pre = new Preload(config.name, config.mains, loadingResponse.HeroResIds[i].Skin);
                pre.count = loadingResponse.HeroResIds[i].Num;
                addPreload(pre);
                if (!string.IsNullOrEmpty(config.summoner))
                {
                    // Summoners are pooled one instance each, under the hero's skin. The
                    // summoner's config is only read here and not loaded, so it must already be in
                    // configs.
                    HeroInfoConfig summonerConfig = getConfigData<HeroInfoConfig>(config.summoner);
                    if (summonerConfig == null)
                    {
                        GenexLogger.LogError("The Config file summoner with res id :" + config.summoner + " not found!");
                        continue;
                    }
                    Preload summonerPre = new Preload(summonerConfig.name, summonerConfig.mains, loadingResponse.HeroResIds[i].Skin);
                    summonerPre.count = 1;
                    addPreload(summonerPre);
                }
            }
        }

        if (loadingResponse.SummonsResIds != null)
        {
        }


        //对像初始化 不要缓存 

        if (loadingResponse.HeroObjs != null)
        {
            // Room objects are queued without any loading. initRoomObjects dispatches them in this
            // order: heroes, monsters, soldiers, towers, water, bases, summons, buffs.
            for (int i = 0; i < loadingResponse.HeroObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.HeroObjs[i]);
            }
        }
        if (loadingResponse.MonsterObjs != null)
        {
            for (int i = 0; i < loadingResponse.MonsterObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.MonsterObjs[i]);
            }
        }
        if (loadingResponse.SoldierObjs != null)
        {
            for (int i = 0; i < loadingResponse.SoldierObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.SoldierObjs[i]);
            }
        }



        if (loadingResponse.TowerObjs != null)
        {
            for (int i = 0; i < loadingResponse.TowerObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.TowerObjs[i]);
            }
        }

        if (loadingResponse.WaterObjs != null)
        {
            for (int i = 0; i < loadingResponse.WaterObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.WaterObjs[i]);
            }
        }

        if (loadingResponse.BaseObjs != null)
        {
            for (int i = 0; i < loadingResponse.BaseObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.BaseObjs[i]);
            }
        }
        if (loadingResponse.SummonseObjs != null)
        {
            for (int i = 0; i < loadingResponse.SummonseObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.SummonseObjs[i]);
            }
        }
        if (loadingResponse.BuffObjs != null)
        {
            for (int i = 0; i < loadingResponse.BuffObjs.Count; i++)
            {
                initObjects.Enqueue(loadingResponse.BuffObjs[i]);
            }
        }

        // There is one step per queued cache and preload, plus one for initRoomObjects. For
        // example, 5 caches and 3 preloads give all = 9.
        all = 1 + cachequeue.Count + prequeue.Count;
        current = 0;
        finished = 0;
        // A step that is still running will add one to finished after this reset, so an extra slot
        // is reserved for it. Otherwise progress could go past the real amount of work.
        if (isCaching || isPreloading || isIniting)
        {
            all = all + 1;
        }
    }
    /// <summary>
    /// Returns finished steps over all, plus the running step's share. Before markProgress, all is
    /// 0 and the method logs and returns 0.
    /// </summary>
    public float getProgress()
    {
        if (all == 0)
        {
            GenexLogger.LogError("DDDDDD Need to use markprogress method first DDDDDD");
            return 0;
        }
        // Worked example: all = 9, finished = 3, current = 0.5 gives 3/9 + 0.5/9 ≈ 0.389. The
        // result is capped at 1.
        float complted = ((finished / all) + (current * (1.0f / all)));
        return complted > 1 ? 1 : complted;
    }

    private void createPreloadObj()
    {
        if (preLoadObjs == null)
        {
            // Created inactive and parented under this component, so pooled instances built
            // beneath it stay hidden and are removed with it.
            preLoadObjs = new GameObject();
            preLoadObjs.name = "PreLoad";
            preLoadObjs.transform.parent = this.transform;
            preLoadObjs.SetActive(false);
        }
    }

    /// <summary>
    /// True once both queues are empty and no cache or preload coroutine is running. The
    /// room-object queue and isIniting are not checked here.
    /// </summary>
    public bool isFinish()
    {
        return cachequeue.Count == 0 && prequeue.Count == 0 && (!isCaching && !isPreloading);
    }
    /// <summary>
    /// Queues the room-wide data and marks it done. Lua entries are stored at once; the map, skills
    /// and equipment go in as three caches.
    /// </summary>
    public void doCahceRoom(string mapid)
    {
        doCacheLua();
        doCacheMap(mapid);
        doCacheCommonSkills();
        doCacheEquipment();
        roomcommoncached = true;
    }

    private void doCacheLua()
    {
        RoomInfo info = RoomModel.Instance.getRoomInfo();
        for (int i = 0; i < info.lua_scripts.Count; i++)
        {
            StringStringEntry entry = info.lua_scripts[i];
            addLuaData(entry.Key, entry.Value);

        }
    }

    private void doCacheMap(string mapid)
    {
        AnalyzeUtility analyzer = new AnalyzeUtility(this);
        //cache map
        Cache cache = new Cache(string.Empty);
        // The map's config is registered before getResourcesOfMap fills the cache. addConfigData
        // returns early if the config is already stored.
        addConfigData<MapInfoConfig>(mapid);
        analyzer.getResourcesOfMap(mapid, cache);
        addCache(cache);
    }

    private void doCacheCommonSkills()
    {
        Cache cache = new Cache(string.Empty);
        AnalyzeUtility analyzer = new AnalyzeUtility(this);
        // Every skill config becomes part of one shared cache. Only the first skill's asset
        // bundle, prefabs and audio are set directly; the analyzer adds the rest.
        Dictionary<string, UserSkillInfoConfig> skillConfigs = DataCache.GetJsonAssetDict<UserSkillInfoConfig>();
        foreach (UserSkillInfoConfig skillConfig in skillConfigs.Values)
        {
            addConfigData<UserSkillInfoConfig>(skillConfig.name);
            if (cache.asset == null)
            {
                cache.asset = skillConfig.asset;
                cache.addPrefabs(skillConfig.prefabs);
                cache.addAudioes(skillConfig.audioes);
            }
            analyzer.getResourceOfUserSkill(skillConfig, cache);
        }
        addCache(cache);
    }

    private void doCacheEquipment()
    {
        // Works like doCacheCommonSkills: one cache for all equipment. The first non-null config
        // supplies the bundle asset, prefabs and audio.
        Dictionary<string, EquipmentInfoConfig> configs = DataCache.GetJsonAssetDict<EquipmentInfoConfig>();
        Cache cache = new Cache(string.Empty);
        AnalyzeUtility analyzer = new AnalyzeUtility(this);
        foreach (EquipmentInfoConfig config in configs.Values)
        {
            if (config == null) continue;
            if (cache.asset == null)
            {
                cache.asset = config.asset;
                cache.addPrefabs(config.prefabs);
                cache.addAudioes(config.audioes);
            }
            analyzer.getResourcesOfEquipment(config, cache);
        }
        addCache(cache);
    }

    private void cache()
    {
        // Priority is fixed. While any cache is queued or running, no preload starts, and room
        // objects wait for both queues. One coroutine is started per call.
        if (isCaching) return;
        if (cachequeue.Count > 0)
        {
            Cache cache = cachequeue.Dequeue();
            StartCoroutine(doCacheCommon(cache));
            return;
        }
        if (isPreloading) { return; }

        if (prequeue.Count > 0)
        {
            Preload preload = null;
            lock (preloadLock)
            {
                preload = prequeue.Dequeue();
            }
            StartCoroutine(preloadObject(preload));

            return;
        }
        if (isIniting) return;
        if (initObjects.Count > 0)
        {
            StartCoroutine(initRoomObjects());

        }


    }
    /// <summary>
    /// Loads one Cache. First it reads prefabs and audio from the asset bundle file, then unloads
    /// the bundle while keeping the loaded objects. Then it reads images, raw basic JSON and
    /// resources. The progress step counts as finished even if the bundle is missing.
    /// </summary>
    IEnumerator doCacheCommon(Cache p_cache)
    {
        this.isCaching = true;
        Cache cache = p_cache;
        // tasks can be 0 when a Cache has no entries. The
        // float division then gives NaN rather than an exception.
        float tasks = cache.prefabs.Count + cache.audioes.Count + cache.images.Count + cache.basics.Count + cache.resources.Count;
        float index = 0;
        current = (index / tasks);
        GenexLogger.LogError("------------Start Add Commom Resource--------------" + cache.key + "-->" + cache.asset);
        string assetPath = Utility.getAssetFilePath(cache.asset);
        // The asset is read from local disk through WWW with a file URL. The yield waits until the
        // read completes.
        WWW www = new WWW("file:///" + assetPath);
        yield return www;
        if (www.error == null && www.assetBundle != null)
        {
            for (int i = 0; i < cache.prefabs.Count; i++)
            {
                UnityEngine.Object obj = www.assetBundle.Load(cache.prefabs[i]);
                if (obj != null)
                {
                    string key = getKey(cache.key, cache.prefabs[i]);
                    // The first object stored under a key wins. Later duplicates are logged and
                    // dropped.
                    if (!prefabs.ContainsKey(key))
                    {
                        prefabs.Add(key, obj);
                    }
                    else
                    {
                        Debug.LogError("[[[[[ NO ADD  prefab : " + cache.prefabs[i]);
                    }
                    // Yields after every second stored prefab (i = 2, 4, …), so large bundles are
                    // spread over frames. A failed load never yields.
                    if (i > 0 && i % 2 == 0)
                    {
                        yield return 1;
                    }
                }
                current = (index + 1) / tasks;
            }
            for (int i = 0; i < cache.audioes.Count; i++)
            {
                AudioClip obj = www.assetBundle.Load(cache.audioes[i]) as AudioClip;
                if (obj != null)
                {
                    string key = getKey(cache.key, cache.audioes[i]);
                    if (!audioes.ContainsKey(key))
                    {
                        audioes.Add(key, obj);
                    }
                    if (i > 0 && i % 2 == 0)
                    {
                        yield return 1;
                    }
                }
                current = (index + 1) / tasks;
            }
        }
        if (www.assetBundle != null)
        {
            // Passing false frees the bundle but keeps the objects already loaded from it, which
            // the prefabs and audioes dictionaries still hold.
            www.assetBundle.Unload(false);
        }
        else
        {
            Debug.LogError("not found asset file:" + assetPath);
        }
        www.Dispose();
        www = null;
        for (int i = 0; i < cache.images.Count; i++)
        {
            if (string.IsNullOrEmpty(cache.images[i]))
            {
                GenexLogger.LogError(cache.key + "'s image has null value!");
                continue;
            }
            // Textures are keyed by their full data path as listed in the cache. Already-loaded
            // paths are skipped without reading the file.
            if (images.ContainsKey(cache.images[i])) continue;

            string path = Utility.getDataFilePath(cache.images[i]);

            www = new WWW("file:///" + path);
            yield return www;
            // The second ContainsKey check covers the same path being listed twice in one cache,
            // or being loaded by another cache during the yield.
            if (www.error == null && www.texture != null && !images.ContainsKey(cache.images[i]))
            {
                images.Add(cache.images[i], www.texture);
            }
            www.Dispose();
            www = null;
            current = (index + 1) / tasks;
        }
        for (int i = 0; i < cache.basics.Count; i++)
        {
            // Only the raw text is stored here. getBasicData or getBasicDataList parse it later. A
            // missing file is skipped silently.
            if (basicsString.ContainsKey(cache.basics[i])) continue;
            string path = Utility.getDataFilePath(cache.basics[i]);

            if (File.Exists(path))
            {

                String json = File.ReadAllText(path);
                if (!basicsString.ContainsKey(cache.basics[i]))
                {
                    basicsString.Add(cache.basics[i], json);
                }
            }
            current = (index + 1) / tasks;
        }
        for (int i = 0; i < cache.resources.Count; i++)
        {
            if (!resourecs.ContainsKey(cache.resources[i].name))
            {
                resourecs.Add(cache.resources[i].name, cache.resources[i]);
            }
            current = (index + 1) / tasks;
        }

        GenexLogger.LogError("------------End Add Commom Resource--------------");
        // Clearing isCaching lets cache() start the next step. current is reset so this step's
        // fraction is not counted again beside finished.
        this.isCaching = false;
        current = 0;
        finished++;
    }


    /// <summary>
    /// Stores Lua text under the bare file name. For example, "scripts/ai/boss.lua" is stored as
    /// "boss". Null or empty keys, and names already stored, are ignored.
    /// </summary>
    public void addLuaData(string key, string luaString)
    {
        if (string.IsNullOrEmpty(key)) { return; }
        key = Path.GetFileNameWithoutExtension(key);
        if (luas.ContainsKey(key)) { return; }
        try
        {
            luas.Add(key, luaString);
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace + "-->");
        }
    }

    public string getLuaData(string key)
    {
        if (string.IsNullOrEmpty(key)) { return null; }
        // The key is reduced the same way as in addLuaData, so a lookup by full path or by bare
        // name finds the same entry.
        key = Path.GetFileNameWithoutExtension(key);

        if (luas.ContainsKey(key))
        {
            return luas[key];
        }
        return null;
    }


    /// <summary>
    /// Reads "&lt;key&gt;.config" from the streaming config path and parses it with LitJson into T.
    /// A missing file or a parse error is logged and nothing is stored.
    /// </summary>
    public void addConfigData<T>(string key) where T : BaseInfoConfig
    {
        if (string.IsNullOrEmpty(key)) { return; }
        if (configs.ContainsKey(key)) { return; }
        string path = Utility.getStreamAssetConfigPath(key + ".config");
        if (!File.Exists(path))
        {
            GenexLogger.LogError("The File :" + path + " not found!");
            return;
        }
        try
        {
            String json = File.ReadAllText(path);
            T t = JsonMapper.ToObject<T>(json);
            configs.Add(key, t);
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace + "-->" + path);
        }

    }


    public T getConfigData<T>(string key) where T : BaseInfoConfig
    {
        if (string.IsNullOrEmpty(key)) return null;
        if (configs.ContainsKey(key) && configs[key] != null)
        {
            // The explicit cast throws InvalidCastException if the stored config was parsed as a
            // different type than T.
            return (T)configs[key];
        }
        return null;
    }
    /// <summary>
    /// Keys containing "basic/" resolve through getDataFilePath, and all others through
    /// getDataBaseDataPath. Each key is read at most once.
    /// </summary>
    public void addBasicData<T>(string key) where T : BasicData
    {
        if (string.IsNullOrEmpty(key)) { return; }
        if (basics.ContainsKey(key)) { return; }
        string path = null;
        if (key.Contains("basic/"))
        {
            path = Utility.getDataFilePath(key);
        }
        else
        {
            path = Utility.getDataBaseDataPath(key);
        }
        if (!File.Exists(path))
        {
            GenexLogger.LogError("The File :" + path + " not found!");
            return;
        }
        try
        {
            String json = File.ReadAllText(path);
            T t = JsonMapper.ToObject<T>(json);
            basics.Add(key, t);
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace + "-->" + path);
        }
    }
    public T getBasicData<T>(string key) where T : BasicData
    {
        if (basics.ContainsKey(key))
        {
            return (T)basics[key];
        }
        else if (basicsString.ContainsKey(key))
        {
            // Parses the raw JSON once and stores the object, so later calls return the same
            // instance from basics.
            T data = JsonMapper.ToObject<T>(basicsString[key]);
            basics.Add(key, data);
            return data;
        }
        return null;
    }

    public T[] getBasicDataList<T>(string key) where T : BasicData
    {
        if (string.IsNullOrEmpty(key))
        {
            GenexLogger.LogError("--------- Key is null or empty !");
            return null;
        }
        if (basicsString.ContainsKey(key))
        {
            // The array is parsed again from the raw text on every call and is not stored.
            T[] datas = JsonMapper.ToObject<T[]>(basicsString[key]);
            return datas;
        }
        return null;
    }
    /// <summary>
    /// Stores a data file's raw JSON, unparsed, in basicsString. It resolves paths the same way as
    /// addBasicData, so getBasicDataList can read the file later.
    /// </summary>
    public void addSkillBasicDataListString(string key)
    {
        if (string.IsNullOrEmpty(key)) { return; }
        if (basicsString.ContainsKey(key)) { return; }
        string path = null;
        if (key.Contains("basic/"))
        {
            path = Utility.getDataFilePath(key);
        }
        else
        {
            path = Utility.getDataBaseDataPath(key);
        }
        if (!File.Exists(path))
        {
            GenexLogger.LogError("The File :" + path + " not found!");
            return;
        }
        try
        {
            String json = File.ReadAllText(path);
            basicsString.Add(key, json);
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace + "-->" + path);
        }
    }
    public void addBasicResource<T>(string key, T t) where T : BaseResource
    {
        if (string.IsNullOrEmpty(key) || t == null) { return; }
        if (resourecs.ContainsKey(key)) { return; }
        try
        {
            key = Path.GetFileNameWithoutExtension(key);
            resourecs.Add(key, t);
        }
        catch (Exception e)
        {
            GenexLogger.LogError(e.Message + ":" + e.StackTrace + "-->");
        }
    }
    public T getBasicResource<T>(string key) where T : BaseResource
    {
        if (string.IsNullOrEmpty(key)) { return null; }
        // The key is reduced to the bare file name, so "fx/hit.res" and "hit" find the same entry.
        key = Path.GetFileNameWithoutExtension(key);
        if (resourecs.ContainsKey(key) && resourecs[key] != null)
        {
            return (T)resourecs[key];
        }
        return null;
    }

    /// <summary>
    /// Returns the shared source prefab itself, not a copy. The key follows the same getKey rule
    /// doCacheCommon used to store it.
    /// </summary>
    public UnityEngine.Object getPrefab(string p_key, string p_name)
    {
        string key = getKey(p_key, p_name);

        if (prefabs.ContainsKey(key))
        {
            return prefabs[key];
        }
        return null;
    }

    public GameObject getGameObject(string p_key, string p_name)
    {
        string key = getKey(p_key, p_name);
        if (prefabs.ContainsKey(key) && prefabs[key] != null)
        {
            // Each call makes a new instance of the stored prefab.
            return GameObject.Instantiate(prefabs[key]) as GameObject;
        }
        return null;
    }

    public AudioClip getAudio(string p_key, string p_name)
    {
        string key = getKey(p_key, p_name);
        if (audioes.ContainsKey(key))
        {
            return audioes[key];
        }
        return null;
    }

    public Texture2D getImage(string key)
    {
        if (string.IsNullOrEmpty(key)) return null;
        if (images.ContainsKey(key))
        {
            return images[key];
        }
        return null;
    }

    /// <summary>
    /// Null caches are ignored. Queued caches are handled later, one per frame, by cache().
    /// </summary>
    public void addCache(Cache cache)
    {
        if (cache == null) return;
        lock (queueLock)
        {
            cachequeue.Enqueue(cache);
        }
    }

    /// <summary>
    /// Queues a Cache keyed by file name whose only entry is the given image path, so the texture
    /// is loaded into images under that path.
    /// </summary>
    public void addImage(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            GenexLogger.LogError("The image file not found : ");
            return;
        }
        string file = key;
        // For "ui/icons/sword.png", the cache key becomes "sword" and its image list holds the
        // full path.
        key = Path.GetFileNameWithoutExtension(key);
        Cache c = new Cache(key);
        c.addImage(file);
        lock (queueLock)
        {
            cachequeue.Enqueue(c);
        }
    }

    //////////////
    /// 预加载//
    /// ////////////////
    public void addPreload(Preload preload)
    {
        lock (preloadLock)
        {
            prequeue.Enqueue(preload);
        }
    }

    /// <summary>
    /// Builds preload.count instances from the prefab stored under getKey(skin, id), parents them
    /// under the hidden holder, and adds them to the pool. It yields one frame per instance. For a
    /// count of 4, current becomes 0.25, 0.5, 0.75 and then 1.
    /// </summary>
    IEnumerator preloadObject(Preload preload)
    {
        this.isPreloading = true;
        float index = 0;
        float tasks = preload.count;
        current = 0;
        UnityEngine.Object sourceObj = getPrefab(preload.skin, preload.id);
        if (sourceObj != null)
        {

            if (!preloads.ContainsKey(preload.key))
            {
                List<GameObject> objs = new List<GameObject>();
                preloads.Add(preload.key, objs);
            }
            for (int i = 0; i < preload.count; i++)
            {
                // The built object is returned from SoldierBuilder.build and may be null. Null
                // results are skipped, so the pool can end up smaller than the count.
                GameObject obj = SoldierBuilder.build(preload, sourceObj);
                if (obj != null)
                {
                    obj.transform.parent = preLoadObjs.transform;
                    preloads[preload.key].Add(obj);
                }
                yield return 1;

                current = (index + 1) / tasks;
            }
        }
        else
        {
            // A missing source prefab is only logged. The step still counts as finished, so
            // progress keeps moving.
            GenexLogger.LogError(preload.key + " not found in source!");
        }
        sourceObj = null;
        this.isPreloading = false;
        // The step's own fraction is done with it, as initRoomObjects does; left standing, it
        // counted once more and reported the whole load before the room objects were made.
        current = 0;
        finished++;
    }

    /// <summary>
    /// Takes an instance from the pool for this config name, id and skin. If the pool exists but is
    /// empty, it first builds one more instance in the same frame. The instance is renamed,
    /// detached from the holder, and initialised before born is called.
    /// </summary>
    public GameObject getPreload<T>(string name, string id, string skin, HeroInfoConfig config, GameObjectProperty original, GameObjectProperty property) where T : GameObjectComponent
    {
        Preload preload = new Preload(config.name, id, skin);
        preload.count = 1;
        preload.original = original;
        preload.property = property;
        // Only keys already pooled by preloadObject are served. Any other key returns null and no
        // instance is built.
        if (preloads.ContainsKey(preload.key))
        {
            if (preloads[preload.key].Count == 0)
            {

                UnityEngine.Object sourceObj = getPrefab(preload.skin, preload.id);
                if (sourceObj != null)
                {
                    if (!preloads.ContainsKey(preload.key))
                    {
                        List<GameObject> objs = new List<GameObject>();
                        GenexLogger.LogError("prelaod : " + preload.key);
                        preloads.Add(preload.key, objs);
                    }
                    for (int i = 0; i < preload.count; i++)
                    {
                        GameObject obj = SoldierBuilder.build(preload, sourceObj);
                        if (obj != null)
                        {
                            obj.transform.parent = preLoadObjs.transform;
                            preloads[preload.key].Add(obj);
                        }
                    }
                }
                else
                {
                    GenexLogger.LogError(preload.id + " not found in source!");
                }
                sourceObj = null;
            }
            try
            {
                {
                    // Takes the front instance, which is the one most recently returned by
                    // backSoldierPreload.
                    GameObject obj = preloads[preload.key][0];
                    preloads[preload.key].RemoveAt(0);
                    obj.name = name;
                    obj.transform.parent = null;
                    T component = SoldierBuilder.initGameObject<T>(obj, config, original, property, skin);
                    component.born(original, property);
                    return obj;
                }

            }
            catch (Exception e)
            {
                // Errors from building or from initGameObject are logged, and the method returns
                // null.
                GenexLogger.LogError(preload.key + " get cache faild!" + e.Message + " -> " + e.StackTrace);
            }

        }
        return null;
    }

    /// <summary>
    /// Drops the pooled instances and the loaded textures, prefabs and audio. Lua, configs, basic
    /// data and resources are kept. roomcommoncached is reset, so the next markProgress queues the
    /// room-wide caches again.
    /// </summary>
    public void clearData()
    {
        Debug.LogError("Clar data ============");
        preloads.Clear();
        images.Clear();
        prefabs.Clear();
        audioes.Clear();
        // Destroying the holder also destroys every pooled child. A fresh inactive holder is
        // created right after.
        UnityEngine.Object.Destroy(preLoadObjs);
        preLoadObjs = null;
        roomcommoncached = false;
        createPreloadObj();
        Resources.UnloadUnusedAssets();
    }




    /// <summary>
    /// Returns an instance to its pool. It is renamed to the pool key, hidden under the holder with
    /// its local transform reset, and inserted at the front. An instance whose key has no pool is
    /// destroyed.
    /// </summary>
    public void backSoldierPreload(string id, GameObject targetObj)
    {
        if (preloads.ContainsKey(id))
        {

            targetObj.name = id;
            targetObj.transform.parent = preLoadObjs.transform;
            targetObj.transform.localPosition = Vector3.zero;
            targetObj.transform.localRotation = Quaternion.identity;
            lock (preloadLock)
            {
                preloads[id].Insert(0, targetObj);
            }
        }
        else
        {
            GenexLogger.LogError("======Not found preload :" + id + " Delete the OBject");
            UnityEngine.Object.Destroy(targetObj);
        }
    }


    /// <summary>
    /// Builds dictionary keys. getKey("red", "Knight") gives "red.Knight", and getKey("", "Knight")
    /// gives "Knight".
    /// </summary>
    private string getKey(string key, string name)
    {
        if (string.IsNullOrEmpty(key))
        {
            return name;
        }
        return key + "." + name;
    }


    /// <summary>
    /// Waits for RoomManager's map loading to finish, then dispatches one queued room object per
    /// frame to the matching handler.
    /// </summary>
    private IEnumerator initRoomObjects()
    {
        this.isIniting = true;

        float index = 0;
        float allcount = initObjects.Count;

        current = 0;

        // Room objects are created only after the map coroutine has finished.
        yield return StartCoroutine(RoomManager.Instance.loadMap());

        while (initObjects.Count > 0)
        {
            System.Object commond = initObjects.Dequeue();
            try
            {
                // Matching is by exact runtime type, so subclasses do not match. An object of any
                // other type is dropped with no log.
                if (commond.GetType() == typeof(CommondAddHeroResponse))
                {
                    RoomResponseHandler.dealNativeCommond((CommondAddHeroResponse)commond);
                }
                else if (commond.GetType() == typeof(AddMonsterResponse))
                {
                    RoomResponseHandler.dealNativeCommond((AddMonsterResponse)commond);
                }
                else if (commond.GetType() == typeof(AddSoldierResponse))
                {
                    RoomResponseHandler.dealNativeCommond((AddSoldierResponse)commond);
                }
                else if (commond.GetType() == typeof(AddTowerResponse))
                {
                    RoomResponseHandler.dealNativeCommond((AddTowerResponse)commond);
                }
                else if (commond.GetType() == typeof(CommondAddBaseResponse))
                {
                    RoomResponseHandler.dealNativeCommond((CommondAddBaseResponse)commond);
                }
                else if (commond.GetType() == typeof(AddWaterResponse))
                {
                    RoomResponseHandler.dealNativeCommond((AddWaterResponse)commond);
                }
                else if (commond.GetType() == typeof(CommondAddSummonsResponse))
                {
                    RoomResponseHandler.dealNativeCommond((CommondAddSummonsResponse)commond);
                }
                else if (commond.GetType() == typeof(AddBuffResponse))
                {
                    RoomResponseHandler.dealNativeCommond((AddBuffResponse)commond);
                }
            }
            catch (Exception e)
            {
                // A failure in one object is logged and the loop moves on to the next, so one bad
                // entry does not stop the load.
                GenexLogger.LogError(e.Message + "-->" + e.StackTrace);
            }


            // The post-increment reports the fraction done before this object. With 4 objects,
            // current goes 0, 0.25, 0.5, 0.75, and the step's finished++ then covers the rest.
            this.current = (index++) / allcount;
            yield return 1;
        }
        current = 0;
        finished++;
        this.isIniting = false;
    }

}

/// <summary>
/// Lists the prefab, audio and image names, basic data paths and resources to load for one key.
/// doCacheCommon also reads its asset field to find the bundle file.
/// </summary>
public class Cache
{
    /// <summary>
    /// Becomes the prefix in the prefab and audio keys through getKey. An empty key stores names
    /// unprefixed.
    /// </summary>
    public string key;
    public string path;

    public float progress;
    public bool started;
    public string asset;


    private List<string> mPrefabs = new List<string>();
    private List<string> mAudioes = new List<string>();
    private List<string> mImages = new List<string>();

    private List<string> mBasics = new List<string>();
    private List<string> mConfigs = new List<string>();

    private List<BaseResource> mResource = new List<BaseResource>();



    public Cache(string p_key)
    {
        key = p_key;
    }

    public List<string> prefabs
    {
        get { return mPrefabs; }
    }

    public List<string> audioes
    {
        get { return mAudioes; }
    }

    public List<string> images
    {
        get { return mImages; }
    }

    public List<string> basics
    {
        get { return mBasics; }
    }
    public List<string> configs
    {
        get { return mConfigs; }
    }
    public List<BaseResource> resources
    {
        get { return mResource; }
    }


    /// <summary>
    /// Null or empty collections are ignored. Duplicates are not filtered, so doCacheCommon logs
    /// and drops repeated prefab names.
    /// </summary>
    public void addPrefabs(ICollection<string> keys)
    {
        if (keys != null && keys.Count > 0)
        {
            mPrefabs.AddRange(keys);
        }
    }
    public void addPrefab(string key)
    {
        if (!string.IsNullOrEmpty(key))
        {
            mPrefabs.Add(key);
        }
    }


    public void addAudioes(ICollection<string> keys)
    {
        if (keys != null && keys.Count > 0)
        {
            mAudioes.AddRange(keys);
        }
    }
    public void addAudio(string key)
    {
        if (!string.IsNullOrEmpty(key))
        {
            mAudioes.Add(key);
        }
    }


    public void addImages(ICollection<string> keys)
    {
        if (keys != null && keys.Count > 0)
        {
            mImages.AddRange(keys);
        }
    }
    public void addImage(string key)
    {
        if (!string.IsNullOrEmpty(key))
        {
            mImages.Add(key);
        }
    }

    public void addBasic(string key)
    {
        if (!string.IsNullOrEmpty(key))
        {
            basics.Add(key);
        }
    }

    public void addResource(BaseResource resource)
    {
        if (mResource != null)
        {
            mResource.Add(resource);
        }
    }
    public void addResource<T>(T resource) where T : BaseResource
    {
        addResource((BaseResource)resource);
    }
    /// <summary>
    /// Two caches are equal when their keys are equal, whatever their lists hold. The hash code
    /// follows the same rule.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj.GetType() != typeof(Cache)) { return false; }
        return ((Cache)obj).key.Equals(this.key);
    }
    public override int GetHashCode()
    {
        return key.GetHashCode();
    }
}


/// <summary>
/// Describes a pool request: id is the prefab name, skin the optional prefix, and count how many
/// instances to build.
/// </summary>
public class Preload
{
    public string configid;
    public string id;
    public string skin;
    public string camp;
    public int count;
    public GameObjectProperty original;
    public GameObjectProperty property;
    public Preload(string p_configid, string p_id, string p_skin)
    {
        configid = p_configid;
        id = p_id;
        // Null and empty skins are both stored as empty, so key, prefab lookup and getKey treat
        // them the same.
        skin = string.IsNullOrEmpty(p_skin) ? string.Empty : p_skin;
    }

    /// <summary>
    /// The pool key: "skin.id", or just id with no skin. This matches getKey, so the pool and
    /// prefab names line up.
    /// </summary>
    public string key
    {
        get
        {
            if (string.IsNullOrEmpty(skin)) return id;
            return skin + "." + id;
        }
    }
    /// <summary>
    /// Preloads are equal when their pool keys match, e.g. two requests for skin "red" and id
    /// "Knight".
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null) { return false; }
        if (obj.GetType() != typeof(Preload)) { return false; }
        return ((Preload)obj).key.Equals(this.key);
    }
    public override int GetHashCode()
    {
        return key.GetHashCode();
    }

}
