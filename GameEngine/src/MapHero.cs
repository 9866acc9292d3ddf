using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Placement record without an alias, with the same fields as MapShop and MapWater.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapHero
{
    /// <summary>
    /// The name.
    /// </summary>
    public String name;

    /// <summary>
    /// The resourceid.
    /// </summary>
    public String resourceid;

    /// <summary>
    /// The position.
    /// </summary>
    public JsonPoint position;

    /// <summary>
    /// The rotate.
    /// </summary>
    public JsonPoint rotate;
}
