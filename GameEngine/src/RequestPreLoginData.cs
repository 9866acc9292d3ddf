/// <summary>
/// Serializes a pre-login request. The name, password and command number are copied into a
/// PBPreLoginRequest, which is then wrapped as the Content bytes of a PBMessage.
/// </summary>
public class RequestPreLoginData : RequestData
{
    public string name;
    public string password;

    public RequestPreLoginData(){
    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage message = new Protobuf.PBMessage();
        message.Cmd = this.CMD;
        Protobuf.PBPreLoginRequest request = new Protobuf.PBPreLoginRequest();
        request.Cmd = this.CMD;
        request.Name = this.name;
        request.Password = this.password;
        message.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(message);
    }
}
