using System.Reflection;

/// <summary>
/// One lobby or shop banner: pic is the image, type the action (PROMOTIONS, NEW_HERO, VIDEO,
/// LOCAL_VIDEO) and property its argument (a shop id or a URL).
/// </summary>
[Obfuscation(Exclude = true)]
public class GalleryInfo
{
    public string pic;
    public string type;
    public string property;
}
