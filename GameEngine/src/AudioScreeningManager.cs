/*
 * Mutes or unmutes registered audio sources by their distance from a listener transform, which is
 * taken lazily from the LocalCameraManager once the phase is "PLAYING". All state is static. Add
 * stores a node and source pair. RefeshAll sweeps the list and drops entries whose node or source
 * is gone, RefeshOne applies the same rule to one pair, and GetVolume returns the volume a node
 * should use. A source farther than dis gets 0 and any other gets the AudioComponent's soundValue,
 * so nothing changes until Start has found that component.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

public class AudioScreeningManager : GameComponent
{
    /// <summary>
    /// Listener position, cached across calls and not looked up again while it is non-null.
    /// </summary>
    public static Transform taget;
    public static List<AudioData> m_ListData = new List<AudioData>();
    public static float dis = 10f;
    public struct AudioData
    {
        public Transform node;
        public AudioSource audio;
    }
    public static AudioComponent audioManager;
    // Use this for initialization
    void Start()
    {
        audioManager = FindObjectOfType(typeof(AudioComponent)) as AudioComponent;
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 添加
    /// </summary>
    /// <param name="item"></param>
    public static void Add(AudioData item)
    {
        m_ListData.Add(item);
        GenexLogger.Log(item.node.position + "    add ont node");
    }

    void RefeshAll()
    {
        if (taget == null && Constant.Phase_Current.Equals("PLAYING"))
        {
            LocalCameraManager cameraManager = FindObjectOfType<LocalCameraManager>();
            taget = cameraManager.transform;
        }
        if (taget == null || audioManager == null)
        {
            return;
        }
        List<int> tmp = new List<int>();
        for (int i = 0; i < m_ListData.Count; i++)
        {
            if (m_ListData[i].audio == null ||
                m_ListData[i].node == null)
            {
                tmp.Add(i);
            }
            else if (Vector3.Distance(taget.position, m_ListData[i].node.position) > dis)
            {
                m_ListData[i].audio.volume = 0;
            }
            else
            {
                m_ListData[i].audio.volume = audioManager.soundValue;
            }
        }
        // Indices of dead entries are collected first and removed here in reverse, since removing
        // from the back keeps the smaller stored indices pointing at the right items.
        for (int i = tmp.Count - 1; i > -1; i--)
        {
            m_ListData.RemoveAt(tmp[i]);
        }
    }
    public static void RefeshOne(AudioData ad)
    {
        if (taget == null && Constant.Phase_Current.Equals("PLAYING"))
        {
            LocalCameraManager cameraManager = FindObjectOfType<LocalCameraManager>();
            taget = cameraManager.transform;
        }
        if (taget == null || audioManager == null)
        {
            return;
        }
        if (Vector3.Distance(taget.position, ad.node.position) > dis)
        {
            ad.audio.volume = 0;
        }
        else
        {
            ad.audio.volume = audioManager.soundValue;
        }
    }
    public static float GetVolume(Transform node,bool needFindNode=true)
    {
        if (taget == null && Constant.Phase_Current.Equals("PLAYING"))
        {
            LocalCameraManager cameraManager = FindObjectOfType<LocalCameraManager>();
            taget = cameraManager.transform;
        }
        if (taget == null || audioManager == null)
        {
            return 0;
        }
        // look for central point
        while (needFindNode && node.parent != null)
        {
            // Climbs to the topmost ancestor, unless on the way it reaches a node whose parent is
            // named "Root"; then it takes that Root's parent and stops.
            node = node.parent;
            // smart party up model parent...
            if (node.parent != null && node.parent.name == "Root")
            {
                node = node.parent.parent;
                break;
            }
        }

        // The cutoff is strict: with dis at 10, a node exactly 10 units away still gets
        // soundValue, while one at 10.5 gets 0.
        if (Vector3.Distance(taget.position, node.position) > dis)
        {
            return 0;
        }
        else
        {
            return audioManager.soundValue;
        }
    }

    protected virtual void DoStartup()
    {
    }

    protected virtual void DoShutdown()
    {
    }
}
