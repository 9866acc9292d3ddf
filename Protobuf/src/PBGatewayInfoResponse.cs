/*
 * Message that returns one gateway's details in the required Info field, alongside optional
 * command fields defaulting to 84 and "cd_gateway_info". Info is a PBGatewayInfo held by
 * reference, so the response serializes whatever that object contains at the moment it is written.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGatewayInfoResponse")]
  public class PBGatewayInfoResponse : global::ProtoBuf.IExtensible
  {
    public PBGatewayInfoResponse() {}
    
    private string _cmdDesc;
    /// <summary>
    /// Tag 999 is far above the other field numbers, so its key takes two bytes on the wire where
    /// fields 1 and 2 need one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_gateway_info"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Cmd reads as 84 even when never set, but CmdSpecified stays false until a value is
      // assigned, so no number is written for it.
      get { return _cmd ?? 84; }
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
    
    /// <summary>
    /// Starts null and has no Specified flag or default, so it stays null until assigned.
    /// </summary>
    private PBGatewayInfo _info;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PBGatewayInfo Info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
