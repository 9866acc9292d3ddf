using UnityEngine;

/// <summary>
/// Localize widget automatically sets the attached label's text value using the localization data.
/// Attach to a label that has its value set to the key for easy localization.
/// </summary>

[ExecuteInEditMode]
public class DorroraLocalize : MonoBehaviour
{
    public string key;
    /// <summary>
    /// Set in Start. OnEnable runs before Start on the first enable, so this flag makes only later
    /// re-enables refresh, once mWidget has been fetched.
    /// </summary>
    bool mStarted = false;
    UIWidget mWidget;

    public string value
    {
        set
        {
            // An empty or null value leaves the widget's current text or sprite unchanged.
            if (!string.IsNullOrEmpty(value) && mWidget != null)
            {
                UILabel lbl = mWidget as UILabel;
                UISprite sp = mWidget as UISprite;

                if (lbl != null)
                {
                    // If this is an input field, also set the default text
                    UIInput input = NGUITools.FindInParents<UIInput>(lbl.gameObject);
                    // When the label belongs to a UIInput, the translated text becomes the input's
                    // default text instead of being written into the label.
                    if (input != null && input.label == lbl) input.defaultText = value;
                    else lbl.text = value;
                }
                else if (sp != null)
                {
                    // For a sprite, the localized value is used as a sprite name.
                    sp.spriteName = value;
                }
            }
        }
    }

    void OnEnable()
    {
        // Subscribing here and unsubscribing in OnDisable keeps disabled widgets out of
        // language-change notifications.
        if (Game.languageComponent != null)
        {
            Game.languageComponent.onLocalize += OnLocalize;
        }
        if (mStarted) OnLocalize();
    }

    void OnDisable()
    {
        if (Game.languageComponent != null)
        {
            Game.languageComponent.onLocalize -= OnLocalize;
        }
    }

    void Start()
    {
        mStarted = true;
        mWidget = GetComponent<UIWidget>();
        OnLocalize();
    }

    void OnLocalize()
    {
        // If no localization key has been specified, use the label's text as the key
        if (mWidget != null)
        {
            if (string.IsNullOrEmpty(key))
            {
                UILabel lbl = mWidget as UILabel;

                if (lbl != null)
                {
                    // The label's first text becomes the key and is kept, so later refreshes look
                    // up that key and not the already translated text.
                    key = lbl.text;
                }
            }
            if (!string.IsNullOrEmpty(key))
            {
                value = Utility.LocalString(key);
            }
        }
    }
}
