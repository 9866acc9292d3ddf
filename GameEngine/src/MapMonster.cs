using System;
using System.Reflection;
using com.galralor;

/// <summary>
/// Like MapHero plus groupname, stored as a string on each monster instead of by nesting.
/// </summary>
[Obfuscation( Exclude = true )]
[Serializable]
public class MapMonster
{
    /// <summary>
    /// The name.
    /// </summary>
    public String name;

    /// <summary>
    /// The groupname.
    /// </summary>
    public String groupname;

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
