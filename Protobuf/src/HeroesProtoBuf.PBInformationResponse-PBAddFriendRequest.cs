/*
 * Declares protobuf-net message contracts: request and response messages that carry a cmd number
 * and a cmdDesc label, key/value entry types, and a subtitle record that
 * PBRollingSubtitlesResponse holds in a list. Each optional scalar keeps a nullable backing field
 * so that "never set" and "set to the default" stay distinct. The public getter substitutes a
 * default, the matching Specified property reports or toggles presence, and the ShouldSerialize
 * methods let the serializer write only fields that were set. Repeated fields are read-only lists
 * that deserialization fills in place. Every class keeps undeclared fields in a lazily created
 * extension object, so they survive a read and write round trip.
 */
namespace Protobuf
{
  /// <summary>
  /// A new instance reads Cmd as 105 and CmdDesc as "cd_information" but writes no bytes, because
  /// every optional field starts absent and both lists start empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInformationResponse")]
  public class PBInformationResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was never set or was reset. The getter hides that by returning the
    /// default label.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Tag 999 as a length-delimited string encodes its key (999 &lt;&lt; 3 | 2 = 7994) as a
    /// two-byte varint, one byte more than the low-numbered fields need.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reading the default does not store it, so CmdDescSpecified stays false after a read.
      get { return _cmdDesc ?? "cd_information"; }
      set { _cmdDesc = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and property
    /// grids, leaving only the value property visible there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // This acts only when the request changes state. Setting true on an absent field stores the
      // current default ("cd_information") as an explicit value, and setting false on a present
      // field nulls it. Setting true when present or false when absent does nothing.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    /// <summary>
    /// protobuf-net consults ShouldSerialize methods before writing a member, so an absent field is
    /// skipped even though its getter returns a value.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    /// <summary>
    /// Clearing goes through the Specified setter, which nulls the field only if it was present.
    /// </summary>
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    /// <summary>
    /// Example: with _cmd null, Cmd reads 105 and nothing is written. After Cmd = 105, _cmd holds
    /// 105 and the value is written, even though it equals the default.
    /// </summary>
    private int? _cmd;
    /// <summary>
    /// TwosComplement writes a plain varint, so small positive values take one byte while any
    /// negative int takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? 105; }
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

    private int? _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      // Id declares no default, so an absent id reads as 0. Only IdSpecified separates that from
      // an explicit 0.
      get { return _id ?? default(int); }
      set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IdSpecified
    {
      get { return _id != null; }
      set { if (value == (_id == null)) _id = value ? this.Id : (int?)null; }
    }
    private bool ShouldSerializeId() { return IdSpecified; }
    private void ResetId() { IdSpecified = false; }

    /// <summary>
    /// The list is readonly with no setter. Deserialization appends decoded strings to this same
    /// instance, so callers add to it rather than replace it. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _var = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Each element is written as its own tag-3 string in list order, and reading restores that
    /// order. Null elements are not handled here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"var", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> Var
    {
      get { return _var; }
    }

    /// <summary>
    /// The same rules as Var apply under tag 4. The class does not pair the two lists by index or
    /// keep their lengths equal.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _var1 = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"var1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> Var1
    {
      get { return _var1; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare. It stays null until a caller asks with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store through the ref when it is missing and
    /// allowed.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries no cmd fields. Within these classes it appears only as an element of
  /// PBRollingSubtitlesResponse.RollInfos.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRollingSubtitles")]
  public class PBRollingSubtitles : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Int64 fields with no declared default read as 0 when absent.
    /// </summary>
    private long? _step;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Step
    {
      get { return _step ?? default(long); }
      set { _step = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StepSpecified
    {
      get { return _step != null; }
      // Turning StepSpecified on for an absent step stores 0 explicitly, so a zero step is then
      // put on the wire.
      set { if (value == (_step == null)) _step = value ? this.Step : (long?)null; }
    }
    private bool ShouldSerializeStep() { return StepSpecified; }
    private void ResetStep() { StepSpecified = false; }

    /// <summary>
    /// StartTime is a bare long with no unit or range applied here. Any value, negative ones
    /// included, round-trips unchanged, and nothing checks it against EndTime.
    /// </summary>
    private long? _startTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long StartTime
    {
      get { return _startTime ?? default(long); }
      set { _startTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StartTimeSpecified
    {
      get { return _startTime != null; }
      set { if (value == (_startTime == null)) _startTime = value ? this.StartTime : (long?)null; }
    }
    private bool ShouldSerializeStartTime() { return StartTimeSpecified; }
    private void ResetStartTime() { StartTimeSpecified = false; }

    private long? _endTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EndTime
    {
      get { return _endTime ?? default(long); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool EndTimeSpecified
    {
      get { return _endTime != null; }
      set { if (value == (_endTime == null)) _endTime = value ? this.EndTime : (long?)null; }
    }
    private bool ShouldSerializeEndTime() { return EndTimeSpecified; }
    private void ResetEndTime() { EndTimeSpecified = false; }

    private string _content;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Content
    {
      // Content reads as "" when absent. Assigning "" makes it present, so an empty
      // length-delimited field is written; assigning null makes it absent again.
      get { return _content ?? ""; }
      set { _content = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ContentSpecified
    {
      get { return _content != null; }
      set { if (value == (_content == null)) _content = value ? this.Content : (string)null; }
    }
    private bool ShouldSerializeContent() { return ContentSpecified; }
    private void ResetContent() { ContentSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Its cmd defaults to 106 and its cmdDesc to "cd_rolling_subtitles"; the payload is a repeated
  /// embedded message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRollingSubtitlesResponse")]
  public class PBRollingSubtitlesResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_rolling_subtitles"; }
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
      // As with the other cmd fields, 106 is only what the getter reports; the wire carries it
      // only after it has been assigned or CmdSpecified has been set to true.
      get { return _cmd ?? 106; }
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
    /// Each PBRollingSubtitles is written as a length-prefixed embedded message under tag 2. On
    /// read, each occurrence of tag 2 appends a new element, and the list instance itself is never
    /// replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBRollingSubtitles> _rollInfos = new global::System.Collections.Generic.List<global::Protobuf.PBRollingSubtitles>();
    [global::ProtoBuf.ProtoMember(2, Name=@"roll_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBRollingSubtitles> RollInfos
    {
      get { return _rollInfos; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Its cmd defaults to 107 and its cmdDesc to "re_refresh_newplayer_guide", with a single int
  /// field named piont.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRefreshNewPlayerGuideRequest")]
  public class PBRefreshNewPlayerGuideRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_refresh_newplayer_guide"; }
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
      get { return _cmd ?? 107; }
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
    /// An absent piont reads as 0. PiontSpecified is the only way to tell that from an explicit 0.
    /// </summary>
    private int? _piont;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"piont", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Piont
    {
      get { return _piont ?? default(int); }
      set { _piont = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PiontSpecified
    {
      get { return _piont != null; }
      set { if (value == (_piont == null)) _piont = value ? this.Piont : (int?)null; }
    }
    private bool ShouldSerializePiont() { return PiontSpecified; }
    private void ResetPiont() { PiontSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Both parts are optional, so an entry holding only a key decodes with Value 0, and one holding
  /// only a value decodes with Key "". Nothing here keeps keys unique across a list of entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStringIntEntry")]
  public class PBStringIntEntry : global::ProtoBuf.IExtensible
  {
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Key
    {
      get { return _key ?? ""; }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool KeySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.Key : (string)null; }
    }
    private bool ShouldSerializeKey() { return KeySpecified; }
    private void ResetKey() { KeySpecified = false; }

    private int? _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Value
    {
      get { return _value ?? default(int); }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ValueSpecified
    {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.Value : (int?)null; }
    }
    private bool ShouldSerializeValue() { return ValueSpecified; }
    private void ResetValue() { ValueSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Both key and value read as "" when absent. The presence flags are the only way to tell an
  /// unset value from an empty one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStringStringEntry")]
  public class PBStringStringEntry : global::ProtoBuf.IExtensible
  {
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Key
    {
      get { return _key ?? ""; }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool KeySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.Key : (string)null; }
    }
    private bool ShouldSerializeKey() { return KeySpecified; }
    private void ResetKey() { KeySpecified = false; }

    private string _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Value
    {
      get { return _value ?? ""; }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ValueSpecified
    {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.Value : (string)null; }
    }
    private bool ShouldSerializeValue() { return ValueSpecified; }
    private void ResetValue() { ValueSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// An absent Value reads as 0.0, and ValueSpecified distinguishes that from an explicit zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStringDoubleEntry")]
  public class PBStringDoubleEntry : global::ProtoBuf.IExtensible
  {
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Key
    {
      get { return _key ?? ""; }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool KeySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.Key : (string)null; }
    }
    private bool ShouldSerializeKey() { return KeySpecified; }
    private void ResetKey() { KeySpecified = false; }

    private double? _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double Value
    {
      get { return _value ?? default(double); }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ValueSpecified
    {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.Value : (double?)null; }
    }
    private bool ShouldSerializeValue() { return ValueSpecified; }
    private void ResetValue() { ValueSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// This entry pairs a string key with a single-precision value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStringFloatEntry")]
  public class PBStringFloatEntry : global::ProtoBuf.IExtensible
  {
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Key
    {
      get { return _key ?? ""; }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool KeySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.Key : (string)null; }
    }
    private bool ShouldSerializeKey() { return KeySpecified; }
    private void ResetKey() { KeySpecified = false; }

    private float? _value;
    /// <summary>
    /// FixedSize writes the float as four raw bytes under the fixed32 wire type, so every present
    /// value, 0 included, costs the same space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float Value
    {
      get { return _value ?? default(float); }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ValueSpecified
    {
      get { return _value != null; }
      set { if (value == (_value == null)) _value = value ? this.Value : (float?)null; }
    }
    private bool ShouldSerializeValue() { return ValueSpecified; }
    private void ResetValue() { ValueSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Unlike the scalar fields, Value has no Specified flag, because a null reference itself marks
  /// it absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBStringPBGameObjectPropertyEntry")]
  public class PBStringPBGameObjectPropertyEntry : global::ProtoBuf.IExtensible
  {
    private string _key;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Key
    {
      get { return _key ?? ""; }
      set { _key = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool KeySpecified
    {
      get { return _key != null; }
      set { if (value == (_key == null)) _key = value ? this.Key : (string)null; }
    }
    private bool ShouldSerializeKey() { return KeySpecified; }
    private void ResetKey() { KeySpecified = false; }

    /// <summary>
    /// DefaultValue(null) tells reflection-based tools that null is the unset state of this
    /// reference.
    /// </summary>
    private global::Protobuf.PBGameObjectProperty _value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protobuf.PBGameObjectProperty Value
    {
      // The stored reference is returned with no default substituted, so callers must handle null.
      // A present but empty message is still written as tag 2 with length 0.
      get { return _value; }
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Its cmd defaults to 38 and its cmdDesc to "re_add_friend"; it carries the other party's uid as
  /// a string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAddFriendRequest")]
  public class PBAddFriendRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_add_friend"; }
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
      // Each message type here has its own cmd default (38, 105, 106 or 107), so an absent cmd
      // still reads as that type's number.
      get { return _cmd ?? 38; }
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
    /// Uid is text, not a number. An absent uid reads as "", so check UidSpecified before treating
    /// "" as a real id.
    /// </summary>
    private string _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Uid
    {
      get { return _uid ?? ""; }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UidSpecified
    {
      get { return _uid != null; }
      // Setting UidSpecified to true on an absent uid stores "" explicitly, so an empty string is
      // then serialized under tag 2.
      set { if (value == (_uid == null)) _uid = value ? this.Uid : (string)null; }
    }
    private bool ShouldSerializeUid() { return UidSpecified; }
    private void ResetUid() { UidSpecified = false; }
    /// <summary>
    /// Undeclared fields that arrive with an add-friend request are kept here, so a reader that
    /// forwards the message does not drop them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
