using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Placement record with position and rotate as JsonPoint. Unlike MapHero, it also carries an
/// alias.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapBase
{
    /// <summary>
    /// The name.
    /// </summary>
    public String name;

    /// <summary>
    /// The alias.
    /// </summary>
    public String alias;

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
