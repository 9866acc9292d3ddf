/*
 * Holds UI atlases in a dictionary keyed by each atlas's name, with add and delete operations that
 * log an error instead of throwing on duplicate or unknown names.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

class DynamicUISpriteManager : MonoBehaviour
{
    Dictionary<string, UIAtlas> DynamicUISpriteList = new Dictionary<string, UIAtlas>();
    void Awake()
    {
    }
    void Start()
    {
    }
    //使用路径初始化列表
    public void Init(List<string> iconName)
    {
        UIAtlas atlas = new UIAtlas();
    }

    public void getUISpriteAtlas(string name)
    {
    }

    public void AddDynamciUISprite(UIAtlas atlas)
    {
        // A second atlas with the same name is not added, and the one already registered stays.
        if (!DynamicUISpriteList.ContainsKey(atlas.name))
        {
            DynamicUISpriteList.Add(atlas.name, atlas);
        }
        else
        {
            GenexLogger.LogError("Dynamic UI Sprite :" + atlas + " exist ");
        }
    }

    /// <summary>
    /// Removal is by the same name that served as the key when the atlas was added.
    /// </summary>
    public void DeleteDynamciUISprite(string spritename)
    {
        if (DynamicUISpriteList.ContainsKey(spritename))
        {
           DynamicUISpriteList.Remove (spritename);
        }
        else
        {
            GenexLogger.LogError("Dynamic UI Sprite :" + spritename + " not exist ");
        }
    }
    /// <summary>
    /// 检查图集是否包含某个图片
    /// </summary>
    public bool AtlasContainIcon(string atlas, string icon)
    {
        // An atlas name that was never registered logs an error and returns false.
        if (!DynamicUISpriteList.ContainsKey(atlas))
        {
            GenexLogger.LogError("Dynamic UI Sprite not UISprite obj :" + atlas + "  ");
            return false;
        }

        UIAtlas checkatlas = DynamicUISpriteList[atlas];
	return false;
    }
}
