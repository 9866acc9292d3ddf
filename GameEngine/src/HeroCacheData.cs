/*
 * Keeps loaded textures, prefabs and audio clips under string keys, with one dictionary for each
 * kind so that later lookups can reuse them. Adding a key that is already present keeps the first
 * value and drops the new one. Looking up a missing key returns null.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class HeroCacheData
{
    private Dictionary<string, Texture2D> images = new Dictionary<string, Texture2D>();
    private Dictionary<string, UnityEngine.Object> prefabs = new Dictionary<string, UnityEngine.Object>();
    private Dictionary<string, AudioClip> audioes = new Dictionary<string, AudioClip>();

    public HeroCacheData()
    {

    }

    /// <summary>
    /// A null key makes ContainsKey throw ArgumentNullException, here and in every lookup below.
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
    /// The clip is returned typed as UnityEngine.Object, so it must be cast before it can be used
    /// as an AudioClip.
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
