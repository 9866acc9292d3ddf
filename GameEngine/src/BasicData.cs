using System.Reflection;

/// <summary>
/// Base of the per-level basic JSON records that CacheManagerComponent caches by file key.
/// </summary>
[Obfuscation(Exclude = true)]
public class BasicData
{
}
