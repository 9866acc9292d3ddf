/// <summary>
/// Opens a single package info dialog and passes it the coupon count and the close callback. Open
/// first closes any open dialog, so a second call replaces the first; Close acts only on a nonzero
/// windowId.
/// </summary>
public class ProxyPackageInfoDialog
{
    public const string NAME = "Prefabs/UI/PackageInfo/PackageInfoDialog";

    private static int windowId = 0;

    public static void Open(int coupon, PackageInfoDialog.OnClose onClose)
    {
        Close();
        windowId = ModuleManager.Instance.Open(NAME, "Dialog", 0);
        UICustomWindow window = ModuleManager.Instance.Get(windowId);
        if (window != null)
        {
            PackageInfoDialog controller = window.GetComponent<PackageInfoDialog>();
            controller.UpdateView(coupon, onClose);
        }
    }

    public static void Close()
    {
        if (windowId != 0)
        {
            ModuleManager.Instance.Close(windowId);
            windowId = 0;
        }
    }
}
