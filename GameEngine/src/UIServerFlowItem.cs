using Protobuf;

/// <summary>
/// A server of the server selection carousel.
/// </summary>
public class UIServerFlowItem : UICoverFlowItem
{
    public UILabel nameLabel;

    public PBServerInfo serverInfo { get; private set; }

    public void UpdateView(PBServerInfo info)
    {
        serverInfo = info;
        nameLabel.text = info.Name;
    }
}
