using UnityEngine;

/// <summary>
/// A window opened by ModuleManager on one of its layers.
/// </summary>
public class UIModule : UICustomWindow
{
    private UIPanel mPanel;

    public UIPanel cachedPanel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }
}
