/*
 * Basic file of a hero passive, adding two string texts to BasicData.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class HeroPassiveBasicData : BasicData
{
    public string chinesename;
    public string instruction;
}
