/*
 * Request and response messages named for skin and inborn selection, readiness, loading progress
 * and game start, each mapped by protobuf-net to a protobuf message of the same name. Every
 * optional scalar keeps a nullable backing field. The public getter substitutes a fixed default
 * while that field is null, the matching Specified property reports or toggles whether a value is
 * held, and the ShouldSerialize and Reset pairs let protobuf-net and the component model skip or
 * clear unset members. Every class carries a cmdDesc string at field 999 and a cmd integer at
 * field 1, with defaults that differ from class to class. The two selection responses also embed a
 * PBUserGameData at field 4, and each class keeps its own extension store.
 */
namespace Protobuf {
  /// <summary>
  /// When deserialized, only the fields present on the wire are assigned. An absent field leaves
  /// its backing field null, so its getter reports the default while its Specified flag reads
  /// false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectSkinResponse")]
  public class PBSelectSkinResponse : global::ProtoBuf.IExtensible
  {
    public PBSelectSkinResponse() {}
    
    /// <summary>
    /// Null means never set or cleared, and that null state, not the string content, decides
    /// whether field 999 is written.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Field 999 lies far above the numbers 1 to 4 used by the data members, so it stays clear of
    /// them as members are added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reading an unset value yields "cd_select_skin" but does not store it, so a message built
      // without touching CmdDesc still omits field 999.
      get { return _cmdDesc ?? "cd_select_skin"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // The assignment runs only when the requested state differs from the current one. Example:
      // with _cmdDesc null, setting true compares true with true, so _cmdDesc becomes the getter's
      // default "cd_select_skin". Setting true again compares true with false and changes nothing,
      // and setting false then stores null.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by naming convention before writing CmdDesc, and false omits
    /// the member. An explicitly assigned value equal to the default is therefore still written.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    /// <summary>
    /// Going through CmdDescSpecified clears the backing field to null rather than storing the
    /// default string.
    /// </summary>
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    /// <summary>
    /// TwosComplement writes cmd as a plain varint, so a small non-negative value takes one byte
    /// while a negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 19. Assigning 19 explicitly is different, because it makes CmdSpecified
      // true and the value is then serialized.
      get { return _cmd ?? (int)19; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      // Same toggle rule as CmdDescSpecified: turning it on from null fixes the default 19 into
      // _cmd, and turning it off discards whatever value was held.
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _fName;
    /// <summary>
    /// DataFormat.Default for a string means a length-prefixed UTF-8 field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      // An unset FName reads as an empty string, so only FNameSpecified tells an empty value from
      // a missing one. Assigning "" counts as set and is written as a zero-length field.
      get { return _fName ?? ""; }
      set { _fName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FNameSpecified
    {
      get { return _fName != null; }
      set { if (value == (_fName == null)) _fName = value ? this.FName : (string)null; }
    }
    private bool ShouldSerializeFName() { return FNameSpecified; }
    private void ResetFName() { FNameSpecified = false; }

    private string _skinId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skin_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkinId
    {
      // Assigning null returns SkinId to the unset state, which makes SkinIdSpecified false and
      // drops field 3 from the output.
      get { return _skinId ?? ""; }
      set { _skinId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SkinIdSpecified
    {
      get { return _skinId != null; }
      set { if (value == (_skinId == null)) _skinId = value ? this.SkinId : (string)null; }
    }
    private bool ShouldSerializeSkinId() { return SkinIdSpecified; }
    private void ResetSkinId() { SkinIdSpecified = false; }

    /// <summary>
    /// This reference has no Specified companion: null is its unset state, and protobuf-net writes
    /// nothing for a null reference. Readers get null back rather than an empty PBUserGameData, so
    /// code reading Data has to handle null.
    /// </summary>
    private PBUserGameData _data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBUserGameData Data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the store is reachable only through an IExtensible
    /// reference. The helper creates it in extensionObject on first request when createIfMissing is
    /// true, and otherwise returns whatever is held, possibly null. protobuf-net keeps fields it
    /// cannot map here, so they survive a read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Uses the same optional-field pattern and maps only cmdDesc, cmd and inborn_id, at fields 999,
  /// 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectInbornRequest")]
  public class PBSelectInbornRequest : global::ProtoBuf.IExtensible
  {
    public PBSelectInbornRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Request defaults here start with "re_" while the response classes use "cd_". As
      // everywhere, the value is written only once it is assigned or switched on.
      get { return _cmdDesc ?? "re_select_inborn"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 20. Each class in this namespace has its own default, ranging from 19 to
      // 26.
      get { return _cmd ?? (int)20; }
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

    private string _inbornId;
    /// <summary>
    /// inborn_id is field 2 here but field 3 in PBSelectInbornResponse, where field 2 is f_name.
    /// Bytes from this request read as that response would therefore land the id in FName.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inborn_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InbornId
    {
      get { return _inbornId ?? ""; }
      set { _inbornId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InbornIdSpecified
    {
      get { return _inbornId != null; }
      // Example: with _inbornId set to "a", setting InbornIdSpecified true compares true with
      // false and keeps "a"; only setting it false discards the value.
      set { if (value == (_inbornId == null)) _inbornId = value ? this.InbornId : (string)null; }
    }
    private bool ShouldSerializeInbornId() { return InbornIdSpecified; }
    private void ResetInbornId() { InbornIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazily created, per-instance extension store as the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mirrors PBSelectSkinResponse, with inborn_id in place of skin_id at field 3, and may likewise
  /// attach a PBUserGameData at field 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectInbornResponse")]
  public class PBSelectInbornResponse : global::ProtoBuf.IExtensible
  {
    public PBSelectInbornResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_select_inborn"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 21. The default reaches the wire only after Cmd is assigned or CmdSpecified
      // is turned on.
      get { return _cmd ?? (int)21; }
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

    private string _fName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      get { return _fName ?? ""; }
      set { _fName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FNameSpecified
    {
      get { return _fName != null; }
      set { if (value == (_fName == null)) _fName = value ? this.FName : (string)null; }
    }
    private bool ShouldSerializeFName() { return FNameSpecified; }
    private void ResetFName() { FNameSpecified = false; }

    private string _inbornId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inborn_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InbornId
    {
      // Unset reads as "". Assigning null clears the value and removes field 3 from the output.
      get { return _inbornId ?? ""; }
      set { _inbornId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InbornIdSpecified
    {
      get { return _inbornId != null; }
      set { if (value == (_inbornId == null)) _inbornId = value ? this.InbornId : (string)null; }
    }
    private bool ShouldSerializeInbornId() { return InbornIdSpecified; }
    private void ResetInbornId() { InbornIdSpecified = false; }

    /// <summary>
    /// The explicit null matches the DefaultValue(null) attribute, which tells component-model
    /// tools that null is the reset state.
    /// </summary>
    private PBUserGameData _data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBUserGameData Data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Maps only cmdDesc and cmd, so an instance with nothing set serializes to an empty payload,
  /// apart from any fields held in its extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserReadyRequest")]
  public class PBUserReadyRequest : global::ProtoBuf.IExtensible
  {
    public PBUserReadyRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_user_ready"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 22.
      get { return _cmd ?? (int)22; }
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Adds a name string at field 2, the same number the selection responses give to f_name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserReadyResponse")]
  public class PBUserReadyResponse : global::ProtoBuf.IExtensible
  {
    public PBUserReadyResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_user_ready"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 23.
      get { return _cmd ?? (int)23; }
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

    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      // Unset reads as "". NameSpecified stays false until something, even "", is assigned.
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.Name : (string)null; }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a float p at field 2 besides the common cmdDesc and cmd fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserLoadingRequest")]
  public class PBUserLoadingRequest : global::ProtoBuf.IExtensible
  {
    public PBUserLoadingRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_user_loading"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 24.
      get { return _cmd ?? (int)24; }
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

    private float? _p;
    /// <summary>
    /// FixedSize writes the float as a fixed 32-bit value, so every value costs the same four bytes
    /// plus its tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float P
    {
      // Unset reads as 0f, which only PSpecified distinguishes from an explicit 0. An assigned NaN
      // counts as set and is written like any other float.
      get { return _p ?? default(float); }
      set { _p = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PSpecified
    {
      get { return _p != null; }
      // Example: with _p null, setting PSpecified true stores 0f. With _p at 0.5f it keeps 0.5f,
      // and setting it false drops the value.
      set { if (value == (_p == null)) _p = value ? this.P : (float?)null; }
    }
    private bool ShouldSerializeP() { return PSpecified; }
    private void ResetP() { PSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns both name and p. p moves to field 3 because name occupies field 2, so this layout
  /// differs from PBUserLoadingRequest.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserLoadingResponse")]
  public class PBUserLoadingResponse : global::ProtoBuf.IExtensible
  {
    public PBUserLoadingResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_user_loading"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 25.
      get { return _cmd ?? (int)25; }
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

    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.Name : (string)null; }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }

    private float? _p;
    /// <summary>
    /// p is field 3 here but field 2 in PBUserLoadingRequest, so values have to be copied between
    /// the two through the properties, not as raw bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float P
    {
      get { return _p ?? default(float); }
      set { _p = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PSpecified
    {
      get { return _p != null; }
      set { if (value == (_p == null)) _p = value ? this.P : (float?)null; }
    }
    private bool ShouldSerializeP() { return PSpecified; }
    private void ResetP() { PSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Maps only cmdDesc and cmd. Without assigned values it serializes to nothing, and a reader gets
  /// the getters' defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameStartResponse")]
  public class PBGameStartResponse : global::ProtoBuf.IExtensible
  {
    public PBGameStartResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_game_start"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset reads as 26, the highest default among these classes.
      get { return _cmd ?? (int)26; }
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

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The store is created only on demand, so extensionObject stays null until something requests
    /// it with createIfMissing true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#pragma warning restore CS1591, CS0612, CS3021
