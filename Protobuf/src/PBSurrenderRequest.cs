/*
 * Defines a message with a command int defaulting to 135, a description string and an int Tongyi
 * defaulting to 0. Each getter returns its default when the field is absent. The Specified flags,
 * backed by nullable fields, tell protobuf-net which values were actually assigned and should be
 * written.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSurrenderRequest")]
  public partial class PBSurrenderRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_surrender"; }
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
      get { return _cmd ?? (int)135; }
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

    private int? _tongyi;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"tongyi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Tongyi
    {
      // Reads 0 when unset. Because 0 is also a legal value, TongyiSpecified is what separates an
      // explicit 0 from a field that never arrived.
      get { return _tongyi ?? (int)0; }
      set { _tongyi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TongyiSpecified
    {
      get { return this._tongyi != null; }
      set { if (value == (this._tongyi == null)) this._tongyi = value ? this.Tongyi : (int?)null; }
    }
    /// <summary>
    /// Makes protobuf-net write field 2 whenever a value was assigned, including 0, and skip it
    /// otherwise.
    /// </summary>
    private bool ShouldSerializeTongyi() { return TongyiSpecified; }
    private void ResetTongyi() { TongyiSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
