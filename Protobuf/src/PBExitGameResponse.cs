/*
 * Defines a message with three optional fields: a command int defaulting to 140, a description
 * string and FName. Each getter hides absence behind a default. The nullable backing field and its
 * Specified flag keep real presence, and protobuf-net uses that presence through the
 * ShouldSerialize methods to omit unset fields.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBExitGameResponse")]
  public partial class PBExitGameResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_exit_game"; }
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
      get { return _cmd ?? (int)140; }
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

    private string _fName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      // An unset value reads as an empty string rather than null, so this getter cannot tell
      // absence from an explicitly empty name. FNameSpecified tells the two apart.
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
    /// <summary>
    /// protobuf-net finds this method by name and writes field 2 only when a value was assigned, so
    /// an explicitly set empty string is still sent.
    /// </summary>
    private bool ShouldSerializeFName() { return FNameSpecified; }
    private void ResetFName() { FNameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
