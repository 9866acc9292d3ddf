/*
 * Serializable container that holds one public array of string keys.
 */
using System;
using System.Reflection;

[Obfuscation(Exclude = true)]
[Serializable]
public class ConfigIndexList
{
    public String[] keyList;
}
