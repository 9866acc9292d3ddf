/*
 * Six serializable message contracts, each built from the same optional-field pattern. Every field
 * sits in a nullable backing field where null means "not set", and the public property hides that
 * by returning a fixed fallback. A paired Specified property reports or toggles whether a value is
 * stored, and the private ShouldSerialize and Reset methods expose that state by the naming
 * convention the serializer and designer tools look for, so only stored fields are written. Every
 * message carries a cmd integer at tag 1 with its own fallback and a cmdDesc string at tag 999,
 * plus extension storage for wire fields that match no member.
 */
namespace Protobuf
{
  /// <summary>
  /// The contract Name fixes the message name the serializer reports, independent of any later
  /// rename of the C# class; each class also needs its public parameterless constructor so the
  /// serializer can create instances while reading.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLoginQueryOnlineResponse")]
  public class PBLoginQueryOnlineResponse : global::ProtoBuf.IExtensible
  {
    public PBLoginQueryOnlineResponse() {}
    
    /// <summary>
    /// Null here is the only marker of "absent"; the getter below never returns null, so code must
    /// test CmdDescSpecified rather than the property to learn whether a value was stored or
    /// received.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Tag 999 makes the field key (999 &lt;&lt; 3) | 2 = 7994, which needs two varint bytes,
    /// whereas tags 1 to 15 fit their key in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset, reads return "cd_login_online", but nothing is stored, so the field is still
      // left out when writing; assigning null through the setter returns it to that unset state.
      get { return _cmdDesc ?? "cd_login_online"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set
      {
        // The test is true only when the request changes state: asking for true while the field is
        // null, or false while it holds a value. Setting true copies the getter's current result
        // into the field, so on a fresh instance CmdDescSpecified = true stores "cd_login_online";
        // setting false discards whatever was stored.
        if (value == (this._cmdDesc == null))
          this._cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    /// <summary>
    /// Found by name through reflection, so it must stay private with exactly this name pattern; it
    /// lets a serializer skip the field whenever the backing value is null.
    /// </summary>
    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    /// <summary>
    /// Clears the stored value by routing through the Specified setter, leaving the property to
    /// fall back to its default again.
    /// </summary>
    private void ResetCmdDesc() => CmdDescSpecified = false;
    
    private int? _cmd;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint, so small positive values stay short but
    /// any negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads give 89 while unset. Assigning 89 explicitly still marks the field as set, so
      // CmdSpecified becomes true and the value is written even though it equals the fallback.
      get { return _cmd ?? 89; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set
      {
        // Example: on a new instance _cmd is null, so CmdSpecified = true evaluates this.Cmd as 89
        // and stores 89; a second true is ignored because the test is then false.
        if (value == (this._cmd == null))
          this._cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;
    
    private bool? _isOnline;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsOnline
    {
      // The fallback is false, so an explicit false and an absent field read the same; only
      // IsOnlineSpecified tells them apart, and an explicit false is still serialized.
      get { return _isOnline ?? default(bool); }
      set { _isOnline = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsOnlineSpecified
    {
      get { return this._isOnline != null; }
      set
      {
        if (value == (this._isOnline == null))
          this._isOnline = value ? this.IsOnline : (bool?)null;
      }
    }
    private bool ShouldSerializeIsOnline() => IsOnlineSpecified;
    private void ResetIsOnline() => IsOnlineSpecified = false;
    
    /// <summary>
    /// Stays null until something asks for extension storage, so messages with no unknown fields
    /// carry no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through the IExtensible interface; the
    /// library helper creates the storage in the ref field on demand when createIfMissing is true
    /// and otherwise hands back what is already there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBKickUserResponse")]
  public class PBKickUserResponse : global::ProtoBuf.IExtensible
  {
    public PBKickUserResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reads give "cd_kick_user" while unset, following the same stored-versus-fallback rule as
      // every other field here.
      get { return _cmdDesc ?? "cd_kick_user"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set
      {
        if (value == (this._cmdDesc == null))
          this._cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads give 90 while unset; only an assignment or CmdSpecified = true actually stores it.
      get { return _cmd ?? 90; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set
      {
        if (value == (this._cmd == null))
          this._cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;
    
    private int? _reason;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Reason
    {
      // Falls back to 0, so a stored 0 and a missing reason look the same through this property;
      // ReasonSpecified separates them.
      get { return _reason ?? default(int); }
      set { _reason = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ReasonSpecified
    {
      get { return this._reason != null; }
      set
      {
        if (value == (this._reason == null))
          this._reason = value ? this.Reason : (int?)null;
      }
    }
    private bool ShouldSerializeReason() => ReasonSpecified;
    private void ResetReason() => ReasonSpecified = false;
    
    private string _par;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"par", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Par
    {
      // Falls back to the empty string. Assigning "" explicitly stores it, so ParSpecified turns
      // true and a zero-length string is written, unlike the null state where the field is
      // omitted.
      get { return _par ?? ""; }
      set { _par = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ParSpecified
    {
      get { return this._par != null; }
      set
      {
        // The (string)null cast gives both branches of the conditional one type; the same cast
        // appears with int?, bool? and long? in the other Specified setters.
        if (value == (this._par == null))
          this._par = value ? this.Par : (string)null;
      }
    }
    private bool ShouldSerializePar() => ParSpecified;
    private void ResetPar() => ParSpecified = false;
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLoginOtherGatewayRequest")]
  public class PBLoginOtherGatewayRequest : global::ProtoBuf.IExtensible
  {
    public PBLoginOtherGatewayRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reads give "cd_loginothergateway" while unset.
      get { return _cmdDesc ?? "cd_loginothergateway"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set
      {
        if (value == (this._cmdDesc == null))
          this._cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads give 91 while unset.
      get { return _cmd ?? 91; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set
      {
        if (value == (this._cmd == null))
          this._cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;
    
    private string _gatewayIp;
    /// <summary>
    /// The wire name gateway_ip differs from the C# property name; the Name value is what schema
    /// tooling sees, while the tag number 2 is what travels on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gateway_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GatewayIp
    {
      get { return _gatewayIp ?? ""; }
      set { _gatewayIp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GatewayIpSpecified
    {
      get { return this._gatewayIp != null; }
      set
      {
        if (value == (this._gatewayIp == null))
          this._gatewayIp = value ? this.GatewayIp : (string)null;
      }
    }
    private bool ShouldSerializeGatewayIp() => GatewayIpSpecified;
    private void ResetGatewayIp() => GatewayIpSpecified = false;
    
    private int? _gatewayPort;
    /// <summary>
    /// As a varint, a port value up to 65535 takes at most three bytes, since 65535 needs seventeen
    /// bits and each varint byte carries seven.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gateway_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GatewayPort
    {
      get { return _gatewayPort ?? default(int); }
      set { _gatewayPort = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GatewayPortSpecified
    {
      get { return this._gatewayPort != null; }
      set
      {
        // Turning the flag on for an unset port stores 0, the current fallback, and marks the
        // field to be written.
        if (value == (this._gatewayPort == null))
          this._gatewayPort = value ? this.GatewayPort : (int?)null;
      }
    }
    private bool ShouldSerializeGatewayPort() => GatewayPortSpecified;
    private void ResetGatewayPort() => GatewayPortSpecified = false;
    
    /// <summary>
    /// Stored as a 64-bit varint; a positive id up to 2^63 - 1 takes at most nine bytes, while any
    /// negative id takes ten.
    /// </summary>
    private long? _sessionId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SessionId
    {
      get { return _sessionId ?? default(long); }
      set { _sessionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SessionIdSpecified
    {
      get { return this._sessionId != null; }
      set
      {
        // Switching the flag off sets the backing field to null, so SessionId reads 0 again and
        // the field is omitted on the next write.
        if (value == (this._sessionId == null))
          this._sessionId = value ? this.SessionId : (long?)null;
      }
    }
    private bool ShouldSerializeSessionId() => SessionIdSpecified;
    private void ResetSessionId() => SessionIdSpecified = false;
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLoginQueryGameStateRequest")]
  public class PBLoginQueryGameStateRequest : global::ProtoBuf.IExtensible
  {
    public PBLoginQueryGameStateRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reads give "cd_login_query_gamestate" while unset.
      get { return _cmdDesc ?? "cd_login_query_gamestate"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set
      {
        if (value == (this._cmdDesc == null))
          this._cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads give 92 while unset.
      get { return _cmd ?? 92; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set
      {
        if (value == (this._cmd == null))
          this._cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;
    
    private string _uid;
    /// <summary>
    /// No member of this class uses tag 2, so a field arriving under tag 2 is not mapped to a
    /// property and is left to the extension storage instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Uid
    {
      // Falls back to the empty string; as with Par, an explicit "" counts as set and is
      // serialized.
      get { return _uid ?? ""; }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UidSpecified
    {
      get { return this._uid != null; }
      set
      {
        if (value == (this._uid == null))
          this._uid = value ? this.Uid : (string)null;
      }
    }
    private bool ShouldSerializeUid() => UidSpecified;
    private void ResetUid() => UidSpecified = false;
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension storage as the other messages, kept per instance and not shared between
    /// them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLoginQueryGameStateResponse")]
  public class PBLoginQueryGameStateResponse : global::ProtoBuf.IExtensible
  {
    public PBLoginQueryGameStateResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reads give "re_login_query_gamestate" while unset.
      get { return _cmdDesc ?? "re_login_query_gamestate"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set
      {
        if (value == (this._cmdDesc == null))
          this._cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads give 93 while unset.
      get { return _cmd ?? 93; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set
      {
        if (value == (this._cmd == null))
          this._cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;
    
    private string _phase;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Phase
    {
      // Falls back to the empty string, so an empty phase and a missing phase can be told apart
      // only through PhaseSpecified.
      get { return _phase ?? ""; }
      set { _phase = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PhaseSpecified
    {
      get { return this._phase != null; }
      set
      {
        if (value == (this._phase == null))
          this._phase = value ? this.Phase : (string)null;
      }
    }
    private bool ShouldSerializePhase() => PhaseSpecified;
    private void ResetPhase() => PhaseSpecified = false;
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLobbyLoginRequest")]
  public class PBLobbyLoginRequest : global::ProtoBuf.IExtensible
  {
    public PBLobbyLoginRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reads give "re_lobby_login" while unset; a value assigned here replaces it both for reads
      // and on the wire.
      get { return _cmdDesc ?? "re_lobby_login"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set
      {
        if (value == (this._cmdDesc == null))
          this._cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
    private void ResetCmdDesc() => CmdDescSpecified = false;
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads give 94 while unset.
      get { return _cmd ?? 94; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set
      {
        if (value == (this._cmd == null))
          this._cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() => CmdSpecified;
    private void ResetCmd() => CmdSpecified = false;
    
    private long? _sessionId;
    /// <summary>
    /// Tag 3 is used here and tag 2 is not, so a tag 2 field on the wire is handled by the
    /// extension storage as unknown.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SessionId
    {
      // Falls back to 0, so callers that need to know whether a session id was received must check
      // SessionIdSpecified.
      get { return _sessionId ?? default(long); }
      set { _sessionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SessionIdSpecified
    {
      get { return this._sessionId != null; }
      set
      {
        if (value == (this._sessionId == null))
          this._sessionId = value ? this.SessionId : (long?)null;
      }
    }
    private bool ShouldSerializeSessionId() => SessionIdSpecified;
    private void ResetSessionId() => SessionIdSpecified = false;
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to the shared library helper exactly as the other five messages do, keeping
    /// unknown-field handling identical across all of them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
