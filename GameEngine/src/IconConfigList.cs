/*
 * Groups the IconConfig entries into the icons list, as a single object.
 */
using System.Collections.Generic;
using System.Reflection;

[Obfuscation(Exclude = true)]
public class IconConfigList
{
    public List<IconConfig> icons;
}
