using System.Reflection;

/// <summary>
/// One skin of a hero: its own bundle (asset) and pictures.
/// </summary>
[Obfuscation(Exclude = true)]
public class Skin
{
    public string name;
    public string showName;
    public string title;
    public string asset;
    public string iconBig;
    public string iconMiddle;
    public string skinPreview;
    public string shopBackPic;
}
