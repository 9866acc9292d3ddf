/// <summary>
/// Plain holder for the current gateway IP and port.
/// </summary>
public class GatewayModel
{
	public GatewayModel()
	{
	}

	public string GatewayIp
	{
		get;
		set;
	}

	public int GatewayPort
	{
		get;
		set;
	}
}
