/*
 * Serializable file list; each entry carries a name, a numeric resource version, a type string and
 * a needs-upgrade flag.
 */
using System;
using System.Reflection;

[Obfuscation(Exclude = true)]
[Serializable]
public class LoadFileInfo
{
    public LoadFile[] filelist;
}

[Obfuscation(Exclude = true)]
[Serializable]
public class LoadFile
{
    public String fileName;
    public double resVersion;
    public String resType;
    public bool needUpgrade;
}
