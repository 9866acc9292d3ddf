using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Same fields as MapTower, with alias placed after resourceid, an order that differs from MapBase.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapGuard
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
    /// The alias.
    /// </summary>
    public String alias;

    /// <summary>
    /// The position.
    /// </summary>
    public JsonPoint position;

    /// <summary>
    /// The rotate.
    /// </summary>
    public JsonPoint rotate;
}
