using System.Reflection;

/// <summary>
/// One entry of the i18n table (config/i18n_&lt;lang&gt;.config), keyed by text id.
/// </summary>
[Obfuscation(Exclude = true)]
public class PushMsgBasicData
{
    public string value;
}
