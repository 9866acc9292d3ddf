/*
 * Registration message with a server type and id, client-side and server-side listen IPs and
 * ports, and a free-form mark string. Every field is optional and has a nullable backing store;
 * ints read 0 and strings read the empty string when unset. Unlike the other messages here, it has
 * no command or description fields. Each field is written only when its Specified flag is true, so
 * a default-constructed instance serializes to zero bytes.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerRegister")]
  public class ServerRegister : global::ProtoBuf.IExtensible
  {
    public ServerRegister() {}
    
    /// <summary>
    /// ServerType and ServerId read default(int), which is 0, when unset. With no other default,
    /// the Specified flag is the only way to tell type 0 from a missing type.
    /// </summary>
    private int? _serverType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"serverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ServerType
    {
      get { return _serverType ?? default(int); }
      set { _serverType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ServerTypeSpecified
    {
      get { return _serverType != null; }
      // Example: on a fresh object, ServerTypeSpecified = true stores 0 in the nullable field, so
      // a zero type is then written. Setting the flag false afterwards returns the field to null.
      set { if (value == (_serverType == null)) _serverType = value ? this.ServerType : (int?)null; }
    }
    private bool ShouldSerializeServerType() { return ServerTypeSpecified; }
    private void ResetServerType() { ServerTypeSpecified = false; }
    
    /// <summary>
    /// Ports are plain ints with no range check. Any int, including negatives or values above
    /// 65535, is stored and written as given.
    /// </summary>
    private int? _listenClientPort;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"listenClientPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ListenClientPort
    {
      get { return _listenClientPort ?? 0; }
      set { _listenClientPort = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ListenClientPortSpecified
    {
      get { return _listenClientPort != null; }
      set { if (value == (_listenClientPort == null)) _listenClientPort = value ? this.ListenClientPort : (int?)null; }
    }
    private bool ShouldSerializeListenClientPort() { return ListenClientPortSpecified; }
    private void ResetListenClientPort() { ListenClientPortSpecified = false; }
    
    /// <summary>
    /// An assigned empty string counts as specified and is written as a zero-length field. An unset
    /// IP reads as the same empty string but is omitted.
    /// </summary>
    private string _listenClientIp;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"listenClientIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ListenClientIp
    {
      get { return _listenClientIp ?? ""; }
      set { _listenClientIp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ListenClientIpSpecified
    {
      get { return _listenClientIp != null; }
      set { if (value == (_listenClientIp == null)) _listenClientIp = value ? this.ListenClientIp : null; }
    }
    private bool ShouldSerializeListenClientIp() { return ListenClientIpSpecified; }
    private void ResetListenClientIp() { ListenClientIpSpecified = false; }
    
    private int? _listenServerPort;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"listenServerPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ListenServerPort
    {
      get { return _listenServerPort ?? 0; }
      set { _listenServerPort = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ListenServerPortSpecified
    {
      get { return _listenServerPort != null; }
      set { if (value == (_listenServerPort == null)) _listenServerPort = value ? this.ListenServerPort : (int?)null; }
    }
    private bool ShouldSerializeListenServerPort() { return ListenServerPortSpecified; }
    private void ResetListenServerPort() { ListenServerPortSpecified = false; }
    
    private string _listenServerIp;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"listenServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ListenServerIp
    {
      get { return _listenServerIp ?? ""; }
      set { _listenServerIp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ListenServerIpSpecified
    {
      get { return _listenServerIp != null; }
      set { if (value == (_listenServerIp == null)) _listenServerIp = value ? this.ListenServerIp : null; }
    }
    private bool ShouldSerializeListenServerIp() { return ListenServerIpSpecified; }
    private void ResetListenServerIp() { ListenServerIpSpecified = false; }
    
    /// <summary>
    /// ServerId sits at field 6, after the listen endpoints, and shares ServerType's 0 default.
    /// </summary>
    private int? _serverId;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ServerId
    {
      get { return _serverId ?? default(int); }
      set { _serverId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ServerIdSpecified
    {
      get { return _serverId != null; }
      set { if (value == (_serverId == null)) _serverId = value ? this.ServerId : (int?)null; }
    }
    private bool ShouldSerializeServerId() { return ServerIdSpecified; }
    private void ResetServerId() { ServerIdSpecified = false; }
    
    /// <summary>
    /// Mark follows the same pattern: it reads as the empty string when unset and is written only
    /// after a value, even an empty one, is assigned.
    /// </summary>
    private string _mark;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Mark
    {
      get { return _mark ?? ""; }
      set { _mark = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MarkSpecified
    {
      get { return _mark != null; }
      set { if (value == (_mark == null)) _mark = value ? this.Mark : null; }
    }
    private bool ShouldSerializeMark() { return MarkSpecified; }
    private void ResetMark() { MarkSpecified = false; }
    
    /// <summary>
    /// Lazily created store for fields from the wire that this contract does not declare, so they
    /// can be written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
