/*
 * Opens the newbie guide up to a given step and runs a completion callback when the guide closes
 * or is not needed. num remembers the highest endIndex already shown, so each stretch of the guide
 * opens only once.
 */
using UnityEngine;
using System;
using com.galralor;

public class ProxyNewbieGuideModule
{
    private const string NAME = "Prefabs/UI/NewbieGuide/NewbieGuide";

    private static int idHandle = 0;
    private static int num = 0;

    private static Action onFinished;

    public static void Open(int endIndex, Action onFinished = null)
    {
        if (idHandle != 0)
        {
            GenexLogger.LogError("idHandle != 0 ,  " + idHandle);
            return;
        }
        // The guide is skipped when newPlayerGuide is -1 or endIndex has already been reached. For
        // example, with num 5 and step 3, endIndex 8 opens the guide, while endIndex 5 runs the
        // callback at once.
        if (Constant.newPlayerGuide == -1 || endIndex <= num || endIndex <= Constant.newPlayerGuide)
        {
            if (onFinished != null)
            {
                onFinished();
            }
            return;
        }
        num = endIndex;
        idHandle = ModuleManager.Instance.Open(NAME, "Module", 0);
        UICustomWindow window = ModuleManager.Instance.Get(idHandle);
        if (window.cachedGameObject != null)
        {
            window.name = "NewbieGuideModule";

            UINewbieGuide newbieGuide = window.GetComponent<UINewbieGuide>();
            newbieGuide.endIndex = endIndex;
            ProxyNewbieGuideModule.onFinished = onFinished;
        }
    }

    public static void Close()
    {
		
        if (idHandle != 0)
        {
            ModuleManager.Instance.Close(idHandle);
            idHandle = 0;

            if (onFinished != null)
            {
                // The field is cleared before invoking, so a callback that opens the guide again
                // keeps its new callback.
                Action callback = onFinished;
                onFinished = null;
                callback();
            }
        }
    }
}
