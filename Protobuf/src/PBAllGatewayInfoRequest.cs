/*
 * Message contract that pairs a required lobby name with a repeated list of PBGatewayInfo entries,
 * plus optional command fields whose getters fall back to 85 and "re_all_gateway_info" when unset.
 * protobuf-net reads the attributes to map each property to its field number. It finds the private
 * ShouldSerialize and Reset methods by name: the first decides whether an optional field is
 * written, the second clears it, and both go through the matching Specified flag.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAllGatewayInfoRequest")]
  public class PBAllGatewayInfoRequest : global::ProtoBuf.IExtensible
  {
    public PBAllGatewayInfoRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_all_gateway_info"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // The setter only acts when the flag would change. Setting it true on an unset field stores
      // the default "re_all_gateway_info", so the string is then written. Setting it false on a
      // set field puts null back. Any other call does nothing.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? 85; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _lobbyName;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"lobby_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string LobbyName
    {
      get { return _lobbyName; }
      set { _lobbyName = value; }
    }
    /// <summary>
    /// The list is read-only and has no setter, so callers add to this same instance. An empty list
    /// writes nothing for field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBGatewayInfo> _infoes = new global::System.Collections.Generic.List<PBGatewayInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"infoes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBGatewayInfo> Infoes
    {
      get { return _infoes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
