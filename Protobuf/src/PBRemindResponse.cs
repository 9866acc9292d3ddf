/*
 * Defines a message with a command int defaulting to 133, a description string, a nested PBPoint3D
 * position, an int Type and a string FName. The scalar and string fields use nullable backing
 * fields with Specified flags, so reads return defaults while writes include only assigned values.
 * The position has no such flag: null means absent. protobuf-net reads these rules through the
 * ShouldSerialize and Reset methods it finds by name.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRemindResponse")]
  public partial class PBRemindResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_remind"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? (int)133; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if (value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// This nested message has no Specified pair, so presence simply means non-null. Starting at
    /// null, together with DefaultValue(null), lets protobuf-net omit field 2 when nothing is
    /// assigned. Reading Pos on an unset message returns null, so callers must check it before use.
    /// </summary>
    private PBPoint3D _pos = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPoint3D Pos
    {
      get { return _pos; }
      set { _pos = value; }
    }

    private int? _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type
    {
      // An absent value reads as 0, so TypeSpecified is the only way to tell an explicit 0 from a
      // missing field.
      get { return _type ?? (int)0; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TypeSpecified
    {
      get { return this._type != null; }
      // For example, with _type holding 5, setting TypeSpecified = false sets it to null and Type
      // then reads 0. Setting it true again stores 0, not the earlier 5.
      set { if (value == (this._type == null)) this._type = value ? this.Type : (int?)null; }
    }
    private bool ShouldSerializeType() { return TypeSpecified; }
    private void ResetType() { TypeSpecified = false; }

    private string _fName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      get { return _fName ?? ""; }
      set { _fName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FNameSpecified
    {
      get { return this._fName != null; }
      set { if (value == (this._fName == null)) this._fName = value ? this.FName : null; }
    }
    private bool ShouldSerializeFName() { return FNameSpecified; }
    private void ResetFName() { FNameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
