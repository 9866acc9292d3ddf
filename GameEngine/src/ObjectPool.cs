/*
 * Stores loaded assets and pooled soldier objects. Assets are held either in a flat map by type or
 * in a two-level map by key and then id, and spawn instantiates a registered asset unless its type
 * is Material or Texture. addCache builds soldiers for ids in the flat map and parks them under a
 * hidden "Cache" object that persists across scene loads. getCache hands them out, and backCache
 * queues them again under their id.
 */
using System.Collections.Generic;
using UnityEngine;
using com.galralor;

public class ObjectPool
{
    /// <summary>
    /// Parent of the pooled soldiers. Because it is inactive, every child is hidden, and it is kept
    /// across scene loads.
    /// </summary>
    private GameObject soldierCache;
    private Dictionary<string, Dictionary<string, UnityEngine.Object>> sourceObjs = new Dictionary<string, Dictionary<string, UnityEngine.Object>>();
    private Dictionary<string, UnityEngine.Object> sources = new Dictionary<string, UnityEngine.Object>();
    private Dictionary<string, Queue<GameObject>> caches = new Dictionary<string, Queue<GameObject>>();

    public ObjectPool()
    {

    }

    /// <summary>
    /// Empties the flat map and the soldier queues, then destroys the cache parent together with
    /// its pooled children. The key-and-id map is left unchanged. Unity treats the destroyed field
    /// as null, so the next addCache creates a new parent.
    /// </summary>
    public void clear()
    {
        sources.Clear();
        caches.Clear();
        if (soldierCache != null)
        {
            GameObject.DestroyImmediate(soldierCache);
        }
    }

    /// <summary>
    /// The first object registered for a type is kept, and later ones for the same type are
    /// ignored.
    /// </summary>
    public void addSouce(UnityEngine.Object sourceObj, string type)
    {
        if (!sources.ContainsKey(type))
        {
            sources.Add(type, sourceObj);
        }
    }

    /// <summary>
    /// A null or empty key or id is ignored. An existing key gains the id unless it is already
    /// there, in which case the first object stays.
    /// </summary>
    public void addSource( string key,  string id, UnityEngine.Object sourceObj)
    {
        if (string.IsNullOrEmpty(key))
        {
            return;
        }
        if (string.IsNullOrEmpty(id))
        {
            return;
        }
        if (sourceObjs.ContainsKey(key))
        {
            if (!sourceObjs[key].ContainsKey(id))
            {
                sourceObjs[key].Add(id, sourceObj);
            }
        }
        else
        {
            Dictionary<string, UnityEngine.Object> tempObjs = new Dictionary<string, UnityEngine.Object>();
            tempObjs.Add(id, sourceObj);
            sourceObjs.Add(key, tempObjs);
            tempObjs = null;
        }
    }

    public bool isKeyExistInSource(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            // A null or empty key reports true, as if it were already loaded.
            return true;
        }

        if (sourceObjs.ContainsKey(key))
        {
            return true;
        }

        return false;
    }

    public UnityEngine.Object getSource(string key, string id)
    {
        if (string.IsNullOrEmpty(key))
        {
            return null;
        }
        if (string.IsNullOrEmpty(id))
        {
            return null;
        }
        if (sourceObjs.ContainsKey(key) && sourceObjs[key].ContainsKey(id))
        {
            return sourceObjs[key][id];
        }
        return null;
    }

    /// <summary>
    /// Unlike getSource, this method has no null check, so a null key or id throws from
    /// ContainsKey.
    /// </summary>
    public GameObject spawn(string key, string id)
    {
        GameObject gameObj = null;
        if (sourceObjs.ContainsKey(key) && sourceObjs[key].ContainsKey(id))
        {
            // The type test is exact, so only objects whose runtime type is Material or Texture
            // itself are refused. Any other result that is not a GameObject comes back null from
            // the as cast.
            if (sourceObjs[key][id].GetType() == typeof(Material))
            {
                Log.LogError(key + "-->" + id + "'s Source is Material");
                gameObj = null;
            }
            else if (sourceObjs[key][id].GetType() == typeof(Texture))
            {
                Log.LogError(key + "-->" + id + "'s Source is Texture");
                gameObj = null;
            }
            else
            {
                gameObj = GameObject.Instantiate(sourceObjs[key][id]) as GameObject;
            }
        }
        return gameObj;
    }

     /// <summary>
     /// Builds number soldiers for id, provided id is in the flat map. Each soldier is an empty
     /// object named id with a "Root" child and a GameSoliderComponent set up from the hero config
     /// for id. It is moved to the soldier layer for property.camp, given a minimap icon and queued
     /// under id. The registered asset is only checked for presence here and is not instantiated.
     /// </summary>
     public void addCache(string id,int number,GameObjectProperty original, GameObjectProperty property)
    {
        // The parent is created lazily on first use, and again after clear has destroyed it.
        if (soldierCache == null)
        {
            soldierCache = new GameObject();
            soldierCache.name = "Cache";
            soldierCache.SetActive(false);
            GameObject.DontDestroyOnLoad(soldierCache);
        }
        UnityEngine.Object source = getSource(id);
        if(source != null)
        {
            for (int i = 0; i < number; ++i)
            {
                GameObject cacheObj = new GameObject();
                cacheObj.name = id;

                GameObject rootObj = new GameObject();
                rootObj.name = "Root";
                rootObj.transform.parent = cacheObj.transform;
                rootObj.transform.localPosition = Vector3.zero;
                rootObj.transform.localRotation = Quaternion.identity;

                GameSoliderComponent soldier = cacheObj.AddComponent<GameSoliderComponent>();
                HeroInfoConfig soldierConfig = Game.assetsComponent.getHeroConfig(id);
                soldier.init(soldierConfig, original, property);
                soldier.resourceid = id;

                // Camp strings other than CAMPA and CAMPB leave the object on its default layer.
                if(Constant.CAMP.CAMPA.ToString().Equals(property.camp))
                {
                    Utility.changeGameObjectLayer(cacheObj, Constant.CampASoldierLayer);
                }
                else if( Constant.CAMP.CAMPB.ToString().Equals(property.camp))
                {
                    Utility.changeGameObjectLayer(cacheObj, Constant.CampBSoldierLayer);
                }


                GameObject miniMapIcon = GameObject.Instantiate(Resources.Load("UI/MiniMap/MiniMapItem")) as GameObject;
                MiniMapItemComponent miniMapItem = miniMapIcon.GetComponent<MiniMapItemComponent>();
                miniMapItem.init(soldier);

                // A queue is created for the id the first time, so backCache accepts that id from
                // then on.
                if (caches.ContainsKey(id) == false)
                {
                    Queue<GameObject> objs = new Queue<GameObject>();
                    caches.Add(id, objs);
                }                
                caches[id].Enqueue(cacheObj);
                // While the soldier sits under the inactive cache parent, it stays hidden.
                cacheObj.transform.parent = soldierCache.transform;
            }


           
        }
        else
        {
            GenexLogger.LogError(id + " not found in source!");
        }
        source = null;
    }

    /// <summary>
    /// Returns null when id has no queue, and also when dequeuing or born throws, in which case the
    /// exception is logged.
    /// </summary>
    public GameObject getCache(string id, GameObjectProperty original, GameObjectProperty property)
    {
        if(caches.ContainsKey(id))
        {
            // The queue is topped up before an object is taken. Example: with 1 left, one more is
            // built and one is handed out, which leaves 1 in the queue as long as the asset for id
            // exists.
            if(caches[id].Count <= 1)
            {
                addCache(id, 1, original, property);
            }
            try
            {
                GameObject obj = caches[id].Dequeue();
                GameSoliderComponent soldier = obj.GetComponent<GameSoliderComponent>();
                soldier.born(original,property);
                return obj;
            }catch (System.Exception ex)
            {
                GenexLogger.LogError(id + " get cache faild!" + ex.Message + " -> "+ex.StackTrace);
            }
            
        }
        return null;
    }

    /// <summary>
    /// Only ids that already have a queue are accepted, and any other object is left untouched. A
    /// returned object is renamed to id and reset to the parent's origin with no rotation.
    /// </summary>
    public void backCache(string id,GameObject targetObj)
    {
        if (caches.ContainsKey(id))
        {
            targetObj.name = id;
            targetObj.transform.parent = soldierCache.transform;
            targetObj.transform.localPosition = Vector3.zero;
            targetObj.transform.localRotation = Quaternion.identity;
            caches[id].Enqueue(targetObj);
        }
    }

    /// <summary>
    /// Lookup in the flat map keyed by source id. A null or empty id returns null.
    /// </summary>
    public UnityEngine.Object getSource( string sourceid)
    {
        if (string.IsNullOrEmpty(sourceid))
        {
            return null;
        }
        if ( sources.ContainsKey(sourceid))
        {
            return sources[sourceid];
        }
        return null;
    }

    /// <summary>
    /// Flat-map counterpart of spawn(key, id), with the same type refusal. A null id throws from
    /// ContainsKey.
    /// </summary>
    public GameObject spawn(string sourceid)
    {
        GameObject gameObj = null;
        if ( sources.ContainsKey(sourceid))
        {
            if (sources[sourceid].GetType() == typeof(Material))
            {
                Log.LogError(sourceid + "'s Source is Material");
                gameObj = null;
            }
            else if (sources[sourceid].GetType() == typeof(Texture))
            {
                Log.LogError(sourceid + "'s Source is Texture");
                gameObj = null;
            }
            else
            {
                gameObj = GameObject.Instantiate(sources[sourceid]) as GameObject;
            }
        }
        return gameObj;
    }

    /// <summary>
    /// Returns the pool's own dictionary rather than a copy, so any change made through it alters
    /// the pool.
    /// </summary>
    public Dictionary<string, UnityEngine.Object> getPoolResource()
    {
        return sources;
    }
}
