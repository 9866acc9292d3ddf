/*
 * Keeps map textures, prefabs and audio clips under string keys, one dictionary per kind. If a key
 * is added twice, the first value stays and the second is ignored. A lookup of an unknown key
 * returns null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MapCacheData
{
    private Dictionary<string, Texture2D> images = new Dictionary<string, Texture2D>();
    private Dictionary<string, UnityEngine.Object> prefabs = new Dictionary<string, UnityEngine.Object>();
    private Dictionary<string, AudioClip> audioes = new Dictionary<string, AudioClip>();

    public MapCacheData()
    {

    }

    /// <summary>
    /// A null key makes ContainsKey throw ArgumentNullException, here and in each getter.
    /// </summary>
    public void addImage(string key, Texture2D texture)
    {
        if (!images.ContainsKey(key))
        {
            images.Add(key, texture);
        }
    }

    public void addPrefab(string key, UnityEngine.Object prefab)
    {
        if (!prefabs.ContainsKey(key))
        {
            prefabs.Add(key, prefab);
        }
    }

    public void addAudio(string key, AudioClip audio)
    {
        if (!audioes.ContainsKey(key))
        {
            audioes.Add(key, audio);
        }
    }

    public Texture2D getTexture(string key)
    {
        if (images.ContainsKey(key))
        {
            return images[key];
        }
        return null;
    }

    public UnityEngine.Object getPrefab(string key)
    {
        if (prefabs.ContainsKey(key))
        {
            return prefabs[key];
        }
        return null;
    }

    /// <summary>
    /// The stored AudioClip is returned as UnityEngine.Object and needs a cast to be used as a
    /// clip.
    /// </summary>
    public UnityEngine.Object getAudioes(string key)
    {
        if (audioes.ContainsKey(key))
        {
            return audioes[key];
        }
        return null;
    }
}
