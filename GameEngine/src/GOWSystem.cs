using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Grass of war. Map cells hold the key of the grass patch they belong to; every updateFrequency
/// seconds the patches where a living unit of the own side stands are collected, and only those
/// patches can be seen into.
/// </summary>
public class GOWSystem : MonoBehaviour
{
    public static GOWSystem instance;

    public float updateFrequency = 0.2f;

    private string[,] grasses;

    private int width;

    private int length;

    private HashSet<string> seenGrasses = new HashSet<string>();

    private float period = 0;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    void Update()
    {
        period -= Time.deltaTime;
        if (period > 0 || grasses == null)
        {
            return;
        }
        period = updateFrequency;
        seenGrasses.Clear();
        GameObjectComponent[] components = GameObject.FindObjectsOfType<GameObjectComponent>();
        for (int i = 0; i < components.Length; i++)
        {
            if (VisibilitySystem.isFriend(components[i].ObjectType) && components[i].IsAlive)
            {
                string grass = getGrass(components[i].transform.position);
                if (grass != null)
                {
                    seenGrasses.Add(grass);
                }
            }
        }
    }

    /// <summary>
    /// Cells use the map's block layout: cell (x, z) covers world x from x - width/2 to the next
    /// unit, on a map centred at the origin.
    /// </summary>
    public void init(int p_width, int p_length, Dictionary<string, List<int[]>> grassList)
    {
        width = p_width;
        length = p_length;
        grasses = new string[width, length];
        if (grassList == null)
        {
            return;
        }
        foreach (string key in grassList.Keys)
        {
            for (int i = 0; i < grassList[key].Count; i++)
            {
                int[] p = grassList[key][i];
                if (p[0] >= 0 && p[0] < width && p[1] >= 0 && p[1] < length)
                {
                    grasses[p[0], p[1]] = key;
                }
            }
        }
        period = 0;
    }

    /// <summary>
    /// The grass key at a world position, or null outside grass.
    /// </summary>
    public string getGrass(Vector3 position)
    {
        if (grasses == null)
        {
            return null;
        }
        int x = Mathf.FloorToInt(position.x + width / 2);
        int z = Mathf.FloorToInt(position.z + length / 2);
        if (x < 0 || x >= width || z < 0 || z >= length)
        {
            return null;
        }
        return grasses[x, z];
    }

    public bool canSee(Vector3 position)
    {
        string grass = getGrass(position);
        return grass == null || seenGrasses.Contains(grass);
    }
}
