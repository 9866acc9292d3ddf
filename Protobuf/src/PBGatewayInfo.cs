/*
 * Message describing one gateway: a name, current and maximum user counts, and an IP and port, all
 * marked required under field numbers 1 through 5. It appears as the repeated entries of
 * PBAllGatewayInfoRequest and as the single Info of PBGatewayInfoResponse.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGatewayInfo")]
  public class PBGatewayInfo : global::ProtoBuf.IExtensible
  {
    public PBGatewayInfo() {}
    
    private string _name;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Required fields use plain backing fields with no Specified flag. A count of 0 and a count
    /// never set therefore look the same to a reader.
    /// </summary>
    private int _curUsers;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cur_users", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurUsers
    {
      get { return _curUsers; }
      set { _curUsers = value; }
    }
    private int _maxUsers;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"max_users", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxUsers
    {
      get { return _maxUsers; }
      set { _maxUsers = value; }
    }
    private string _ip;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Ip
    {
      get { return _ip; }
      set { _ip = value; }
    }
    private int _port;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Port
    {
      get { return _port; }
      set { _port = value; }
    }
    /// <summary>
    /// Holds fields that protobuf-net met while reading but that this contract does not name. The
    /// store is created only when asked for.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
