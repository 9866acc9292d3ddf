/*
 * Groups the GalleryInfo banners into one galleries list, as a single object.
 */
using System.Collections.Generic;
using System.Reflection;

[Obfuscation(Exclude = true)]
public class GalleriesInfoList
{
    public List<GalleryInfo> galleries;
}
