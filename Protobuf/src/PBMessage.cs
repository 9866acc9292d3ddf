/*
 * Message envelope with optional command fields (defaults 187 and "lwt"), a user name, a priority,
 * raw byte content, a repeated recipient list, a response id, a session id and two forwarding
 * fields. Every scalar and string member pairs a nullable backing field with a getter that
 * substitutes a default. It also has a Specified flag that reports whether a value was set, and
 * ShouldSerialize/Reset methods that protobuf-net finds by name to skip or clear unset fields.
 * Content travels as bytes, so its meaning depends on the code that fills it.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMessage")]
  public class PBMessage : global::ProtoBuf.IExtensible
  {
    public PBMessage() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "lwt"; }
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
      get { return _cmd ?? 187; }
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
    /// Unset, this reads as the empty string. An explicitly assigned empty string makes
    /// UNameSpecified true and is written as a zero-length field.
    /// </summary>
    private string _uName;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"u_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string UName
    {
      get { return _uName ?? ""; }
      set { _uName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UNameSpecified
    {
      get { return _uName != null; }
      set { if (value == (_uName == null)) _uName = value ? this.UName : null; }
    }
    private bool ShouldSerializeUName() { return UNameSpecified; }
    private void ResetUName() { UNameSpecified = false; }
    
    /// <summary>
    /// Defaults to 3 when unset. There is no range check, and with TwosComplement a negative
    /// priority is written as a ten-byte varint.
    /// </summary>
    private int? _priority;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Priority
    {
      get { return _priority ?? 3; }
      set { _priority = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PrioritySpecified
    {
      get { return _priority != null; }
      set { if (value == (_priority == null)) _priority = value ? this.Priority : (int?)null; }
    }
    private bool ShouldSerializePriority() { return PrioritySpecified; }
    private void ResetPriority() { PrioritySpecified = false; }
    
    /// <summary>
    /// Has no default, so Content returns null while unset and nothing is written for field 4. The
    /// getter hands back the stored array itself.
    /// </summary>
    private byte[] _content;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] Content
    {
      get { return _content; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ContentSpecified
    {
      get { return _content != null; }
      // Because the default here is null, setting ContentSpecified to true with no array assigned
      // leaves the field null and the flag still false. Only assigning an array, even an empty
      // one, makes the flag true.
      set { if (value == (_content == null)) _content = value ? this.Content : null; }
    }
    private bool ShouldSerializeContent() { return ContentSpecified; }
    private void ResetContent() { ContentSpecified = false; }
    
    /// <summary>
    /// The list is read-only and has no setter, so recipient strings are added to this instance.
    /// Each entry becomes its own field 5 record, and an empty list writes none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _recipients = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"recipients", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> Recipients
    {
      get { return _recipients; }
    }
  
    /// <summary>
    /// ResponseId, ForwCmd and ForwServerId all read 0 when unset. Check the Specified flag to tell
    /// an explicit 0 from an absent value.
    /// </summary>
    private int? _responseId;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"responseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ResponseId
    {
      get { return _responseId ?? 0; }
      set { _responseId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResponseIdSpecified
    {
      get { return _responseId != null; }
      set { if (value == (_responseId == null)) _responseId = value ? this.ResponseId : (int?)null; }
    }
    private bool ShouldSerializeResponseId() { return ResponseIdSpecified; }
    private void ResetResponseId() { ResponseIdSpecified = false; }
    
    /// <summary>
    /// A 64-bit value written as a varint. default(long) is 0, so an unset session id reads the
    /// same as session 0 unless SessionidSpecified is checked.
    /// </summary>
    private long? _sessionid;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"sessionid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Sessionid
    {
      get { return _sessionid ?? default(long); }
      set { _sessionid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SessionidSpecified
    {
      get { return _sessionid != null; }
      set { if (value == (_sessionid == null)) _sessionid = value ? this.Sessionid : (long?)null; }
    }
    private bool ShouldSerializeSessionid() { return SessionidSpecified; }
    private void ResetSessionid() { SessionidSpecified = false; }
    
    /// <summary>
    /// ForwCmd and ForwServerId travel as separate optional fields, so either can be set without
    /// the other.
    /// </summary>
    private int? _forwCmd;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"forw_cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ForwCmd
    {
      get { return _forwCmd ?? 0; }
      set { _forwCmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ForwCmdSpecified
    {
      get { return _forwCmd != null; }
      set { if (value == (_forwCmd == null)) _forwCmd = value ? this.ForwCmd : (int?)null; }
    }
    private bool ShouldSerializeForwCmd() { return ForwCmdSpecified; }
    private void ResetForwCmd() { ForwCmdSpecified = false; }
    
    private int? _forwServerId;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"forw_server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ForwServerId
    {
      get { return _forwServerId ?? 0; }
      set { _forwServerId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ForwServerIdSpecified
    {
      get { return _forwServerId != null; }
      set { if (value == (_forwServerId == null)) _forwServerId = value ? this.ForwServerId : (int?)null; }
    }
    private bool ShouldSerializeForwServerId() { return ForwServerIdSpecified; }
    private void ResetForwServerId() { ForwServerIdSpecified = false; }
    
    /// <summary>
    /// Keeps fields from a received message that this contract does not declare. It is created
    /// lazily when protobuf-net passes createIfMissing as true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
