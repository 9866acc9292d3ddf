using System;
using System.Reflection;

/// <summary>
/// A position or rotation in the map JSON.
/// </summary>
[Obfuscation(Exclude = true)]
[Serializable]
public class JsonPoint
{
    public float x;
    public float y;
    public float z;
}
