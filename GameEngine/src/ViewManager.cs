using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game.viewComponent: shows one full-screen view at a time under AppManager's views. A view left
/// by a jump is reset and hidden but kept, so jumping back to it only loads and refreshes it again;
/// the Clear calls destroy kept views.
/// </summary>
public class ViewManager : GameComponent
{
    private static readonly Dictionary<string, string> VIEWS = new Dictionary<string, string>
    {
        { "FirstView", "UI/Views/FirstView" },
        { "ServerSelectionView", "UI/Views/ServerSelectionView" },
        { "NicknameRegisterView", "UI/Views/NicknameRegisterView" },
        { "LobbyView", "UI/Views/LobbyView" },
        { "TeamPrepareRoomView", "UI/Views/TeamPrepareRoomView" },
        { "TeamRoomBeginningView", "UI/Views/TeamRoomBeginningView" },
        { "RoomLoadingView", "UI/Views/RoomLoadingView" },
        { "GameEndView", "UI/Views/GameEndView" },
        { "FightView", "UI/Views/FightView" },
        { "LookSystemUI", "UI/Views/LookSystemUI" },
    };

    private Dictionary<string, UIViewController> mViews = new Dictionary<string, UIViewController>();
    private UIViewController mRunning;

    public GameObject runningView
    {
        get { return mRunning != null ? mRunning.gameObject : null; }
    }

    /// <summary>
    /// onLoaded gets the view's object once it exists, onFinished the view id once it is refreshed
    /// and running, onFailed an error text when the id or its file is unknown.
    /// </summary>
    public void JumpAsync(string id, Action<GameObject> onLoaded, Action<string> onFinished, Action<string> onFailed = null)
    {
        StartCoroutine(Jump(id, onLoaded, onFinished, onFailed));
    }

    private IEnumerator Jump(string id, Action<GameObject> onLoaded, Action<string> onFinished, Action<string> onFailed)
    {
        UIViewController view;
        if (!mViews.TryGetValue(id, out view) || view == null)
        {
            string path;
            GameObject prefab = VIEWS.TryGetValue(id, out path) ? Resources.Load(path, typeof(GameObject)) as GameObject : null;
            if (prefab == null)
            {
                Debug.LogError("view not found: " + id);
                if (onFailed != null) onFailed("view not found: " + id);
                yield break;
            }
            GameObject go = NGUITools.AddChild(AppManager.sharedAppManager.views, prefab);
            go.name = id;
            view = go.GetComponent<UIViewController>();
            mViews[id] = view;
            view.HandleInit();
        }
        if (onLoaded != null) onLoaded(view.gameObject);

        Leave();
        view.gameObject.SetActive(true);
        mRunning = view;
        yield return StartCoroutine(view.HandleShow(this));
        if (onFinished != null) onFinished(id);
    }

    /// <summary>
    /// Resets and hides the running view, then unloads its assets.
    /// </summary>
    private Coroutine Leave()
    {
        if (mRunning == null) return null;
        UIViewController view = mRunning;
        mRunning = null;
        view.HandleReset();
        view.gameObject.SetActive(false);
        return StartCoroutine(view.HandleAssetsUnload(this));
    }

    /// <summary>
    /// Destroys every kept view; keepRunning spares the running one.
    /// </summary>
    public IEnumerator ClearAllViewAsync(bool keepRunning)
    {
        if (!keepRunning)
        {
            yield return Leave();
        }
        ClearAllViewsButCurrentlyImmediate();
    }

    public void ClearAllViewsButCurrentlyImmediate()
    {
        foreach (KeyValuePair<string, UIViewController> pair in new List<KeyValuePair<string, UIViewController>>(mViews))
        {
            UIViewController view = pair.Value;
            if (view != null && view == mRunning) continue;
            mViews.Remove(pair.Key);
            if (view == null) continue;
            view.HandleDestroy();
            UnityEngine.Object.DestroyImmediate(view.gameObject);
        }
    }

    protected override void DoShutdown()
    {
        StopAllCoroutines();
        if (mRunning != null) mRunning.HandleReset();
        mRunning = null;
        ClearAllViewsButCurrentlyImmediate();
    }
}
