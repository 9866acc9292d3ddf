/// <summary>
/// Serializes a registration request with email and password into a PBRegisterRequest. Its bytes
/// are then nested as the Content of a PBMessage carrying the same command number.
/// </summary>
public class RequestRegisterData : RequestData
{
    public string email;
	public string password;

    public RequestRegisterData(){
    }

    public override byte[] toPBData()
    {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBRegisterRequest request = new Protobuf.PBRegisterRequest();
        request.Cmd = this.CMD;
        request.Email = this.email;
        request.Password = this.password;
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}
