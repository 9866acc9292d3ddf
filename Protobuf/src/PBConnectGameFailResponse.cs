/*
 * Defines a message holding a numeric command and a text description, both optional on the wire
 * but never null when read, because the getters fall back to 139 and a fixed string. Nullable
 * backing fields record whether each value was set. protobuf-net looks up the ShouldSerialize and
 * Reset methods by name, so unset fields are left out when writing. Unknown fields read from the
 * wire are kept in the extension object.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBConnectGameFailResponse")]
  public partial class PBConnectGameFailResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_connect_game_fail"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      // The field changes only when the requested state differs from the current one. Setting true
      // on an unset field stores the default text so that it will be written. Setting false clears
      // the field.
      set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? (int)139; }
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
