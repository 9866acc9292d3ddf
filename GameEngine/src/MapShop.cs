using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Same fields as MapWater and MapHero, but a distinct type, so values are not assignable between
/// them.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapShop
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
