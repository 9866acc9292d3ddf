/// <summary>Outcome of NetManager.login: the gateway's login reply when isSuccess.</summary>
public class LoginResult
{
    public bool isSuccess;
    public LoginResponse response;
}
