using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Field layout identical to MapShop: name, resourceid and two JsonPoints are all the record holds.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapWater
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
