using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Matches MapGuard field for field. MapBasicData keeps one array of these per camp.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapTower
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
