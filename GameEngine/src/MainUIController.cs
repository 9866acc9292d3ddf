/*
 * Holds a tab view controller reference for the main UI.
 */
using UnityEngine;

public class MainUIController : MonoBehaviour
{
    public TabViewController tabView;

    void Awake()
    {
    }

    private void Init()
    {
    }
}
