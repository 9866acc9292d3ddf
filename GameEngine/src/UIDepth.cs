using UnityEngine;

/// <summary>
/// Puts a non-NGUI renderer (such as a movie surface) into the UI draw order: on enable its
/// material takes renderQueue, so it draws after the panels below that queue.
/// </summary>
public class UIDepth : MonoBehaviour
{
    public int renderQueue = 3000;

    void OnEnable()
    {
        Renderer r = GetComponent<Renderer>();
        if (r != null && r.material != null)
        {
            r.material.renderQueue = renderQueue;
        }
    }
}
