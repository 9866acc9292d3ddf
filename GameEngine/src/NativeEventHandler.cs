/*
 * A MonoBehaviour whose Start and Update methods are both empty, so it has no per-frame behavior.
 */
using UnityEngine;

public class NativeEventHandler : MonoBehaviour
{    
    void Start()
    {
    }

    void Update()
    {        
    }
}
