/// <summary>
/// Holds the payment kinds of a talent (inborn) purchase sent with LobbyRequestHandler.requestBuyInborn.
/// </summary>
public class CommondRefreshInbornRequest
{
    public enum MethodType
    {
        COIN,
        GEMS
    }
}
