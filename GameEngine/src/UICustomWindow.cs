using System.Collections;
using UnityEngine;

/// <summary>
/// Base of every window the view manager and ModuleManager open. Init runs once, then assets load
/// and Refresh runs each time the window is shown; Reset undoes a show and Destroy undoes Init.
/// </summary>
public class UICustomWindow : MonoBehaviour
{
    private GameObject mGameObject;
    private Transform mTransform;

    /// <summary>
    /// Set by ModuleManager when it opens the window; 0 for views.
    /// </summary>
    public int windowId { get; internal set; }

    public GameObject cachedGameObject
    {
        get
        {
            if (mGameObject == null) mGameObject = gameObject;
            return mGameObject;
        }
    }

    public Transform cachedTransform
    {
        get
        {
            if (mTransform == null) mTransform = transform;
            return mTransform;
        }
    }

    protected virtual void OnHandleInit()
    { }

    protected virtual IEnumerator OnHandleAssetsLoadBeforeRefresh(MonoBehaviour behaviour)
    {
        yield break;
    }

    protected virtual void OnHandleRefresh()
    { }

    protected virtual void OnHandleReset()
    { }

    protected virtual void OnHandleDestroy()
    { }

    protected virtual IEnumerator OnHandleAssetsUnload(MonoBehaviour behaviour)
    {
        yield break;
    }

    internal void HandleInit()
    {
        OnHandleInit();
    }

    /// <summary>
    /// Loads the window's assets on behaviour's coroutines, then refreshes it.
    /// </summary>
    internal IEnumerator HandleShow(MonoBehaviour behaviour)
    {
        yield return behaviour.StartCoroutine(OnHandleAssetsLoadBeforeRefresh(behaviour));
        OnHandleRefresh();
    }

    internal void HandleReset()
    {
        OnHandleReset();
    }

    internal void HandleDestroy()
    {
        OnHandleDestroy();
    }

    internal IEnumerator HandleAssetsUnload(MonoBehaviour behaviour)
    {
        return OnHandleAssetsUnload(behaviour);
    }
}
