/// <summary>
/// Commands sent to the HTTP login server (values as in CMDConstant).
/// </summary>
public class MessageCommon
{
    public enum Command
    {
        Register = 69,
        PreLogin = 71,
        GetLobbyList = 77,
        TestActivationCode = 81,
    }
}
