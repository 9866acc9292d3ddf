using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens prefabs as windows on a layer and hands out ids for them. Ids start at 1, so 0 never
/// names a window; Get and Close ignore ids that are not open. The layers "Module", "Dialog" and
/// "Toppest" are children of AppManager's modules object, drawn in that order; "View" is AppManager's
/// views object.
/// </summary>
public class ModuleManager
{
    private static readonly string[] LAYERS = { "Module", "Dialog", "Toppest" };

    private static ModuleManager _instance;
    public static ModuleManager Instance
    {
        get
        {
            if (_instance == null) _instance = new ModuleManager();
            return _instance;
        }
    }

    private int mLastId = 0;
    private Dictionary<int, UICustomWindow> mWindows = new Dictionary<int, UICustomWindow>();

    /// <summary>
    /// Returns the new window's id, or 0 when the prefab or the layer is missing. The window is
    /// refreshed a frame later, after the caller has filled it through Get.
    /// </summary>
    public int Open(string name, string layer, int depth = 0)
    {
        Transform parent = GetLayer(layer);
        GameObject prefab = Resources.Load(name, typeof(GameObject)) as GameObject;
        if (parent == null || prefab == null)
        {
            Debug.LogError("ModuleManager can not open " + name + " on layer " + layer);
            return 0;
        }
        GameObject go = NGUITools.AddChild(parent.gameObject, prefab);
        UICustomWindow window = go.GetComponent<UICustomWindow>();
        if (window == null)
        {
            Debug.LogError(name + " has no UICustomWindow");
            Object.Destroy(go);
            return 0;
        }
        window.windowId = ++mLastId;
        mWindows.Add(window.windowId, window);
        window.HandleInit();
        window.StartCoroutine(Show(window));
        return window.windowId;
    }

    public UICustomWindow Get(int id)
    {
        UICustomWindow window;
        mWindows.TryGetValue(id, out window);
        return window;
    }

    public void Close(int id)
    {
        UICustomWindow window;
        if (!mWindows.TryGetValue(id, out window)) return;
        mWindows.Remove(id);
        if (window == null) return;
        window.HandleReset();
        window.HandleDestroy();
        Object.Destroy(window.gameObject);
    }

    private IEnumerator Show(UICustomWindow window)
    {
        yield return null;
        yield return window.StartCoroutine(window.HandleShow(window));
    }

    private Transform GetLayer(string layer)
    {
        AppManager app = AppManager.sharedAppManager;
        if (app == null) return null;
        if (layer == "View") return app.views.transform;
        if (System.Array.IndexOf(LAYERS, layer) < 0) return null;
        Transform modules = app.modules.transform;
        Transform found = modules.Find(layer);
        if (found == null)
        {
            for (int i = 0; i < LAYERS.Length; i++)
            {
                if (modules.Find(LAYERS[i]) == null) NGUITools.AddChild(app.modules).name = LAYERS[i];
            }
            found = modules.Find(layer);
        }
        return found;
    }
}
