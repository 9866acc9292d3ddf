using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Push messages by key (e.g. "cd_scene_Center_show"): listeners register per key and dispatch
/// hands a message to every listener of its key.
/// </summary>
public class PushMessageSystemHandler
{
    private static Dictionary<string, Action<BaseMsg>> listeners = new Dictionary<string, Action<BaseMsg>>();

    public static void addListener(string key, Action<BaseMsg> listener)
    {
        Action<BaseMsg> current;
        listeners.TryGetValue(key, out current);
        listeners[key] = current + listener;
    }

    public static void removeListener(string key, Action<BaseMsg> listener)
    {
        Action<BaseMsg> current;
        if (listeners.TryGetValue(key, out current))
        {
            listeners[key] = current - listener;
        }
    }

    /// <summary>Returns false when no listener takes the key.</summary>
    public static bool dispatch(string key, BaseMsg msg)
    {
        Action<BaseMsg> current;
        if (!listeners.TryGetValue(key, out current) || current == null)
        {
            return false;
        }
        current(msg);
        return true;
    }

    /// <summary>
    /// Splits a leading colour tag off a text: "[ff0000]Busy[-]" gives colour red and content
    /// "Busy"; text without a tag is all content, in white.
    /// </summary>
    public static SpliteContent spliteStringFontInfo(string text)
    {
        SpliteContent result = new SpliteContent();
        result.fontColor = Color.white;
        result.content = text ?? string.Empty;
        int rgb;
        if (result.content.Length >= 8 && result.content[0] == '[' && result.content[7] == ']'
            && int.TryParse(result.content.Substring(1, 6), System.Globalization.NumberStyles.HexNumber, null, out rgb))
        {
            result.fontColor = new Color(((rgb >> 16) & 255) / 255f, ((rgb >> 8) & 255) / 255f, (rgb & 255) / 255f);
            result.content = result.content.Substring(8);
            if (result.content.EndsWith("[-]"))
            {
                result.content = result.content.Substring(0, result.content.Length - 3);
            }
        }
        return result;
    }
}
