/*
 * Defines a message with a command int defaulting to 136, a description string, an Initiator
 * string and two repeated lists, one of ints and one of strings. The optional fields keep presence
 * in nullable backing fields, and protobuf-net reads that presence through the ShouldSerialize
 * methods. The lists are created once and filled in place during deserialization.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSurrenderResponse")]
  public partial class PBSurrenderResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_surrender"; }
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
      get { return _cmd ?? (int)136; }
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

    private string _initiator;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"initiator", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Initiator
    {
      // An unset value reads as an empty string rather than null; InitiatorSpecified shows whether
      // a value actually arrived.
      get { return _initiator ?? ""; }
      set { _initiator = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InitiatorSpecified
    {
      get { return this._initiator != null; }
      set { if (value == (this._initiator == null)) this._initiator = value ? this.Initiator : null; }
    }
    private bool ShouldSerializeInitiator() { return InitiatorSpecified; }
    private void ResetInitiator() { InitiatorSpecified = false; }

    /// <summary>
    /// No IsPacked option is set, so each entry is written with its own field-3 tag. Entries are
    /// appended on read, and an empty list sends nothing.
    /// </summary>
    private readonly List<int> _touPiaoJieGuo = new List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"touPiaoJieGuo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> TouPiaoJieGuo
    {
      get { return _touPiaoJieGuo; }
    }

    /// <summary>
    /// Like the list above, this is filled by appending during deserialization and cannot be
    /// replaced, only cleared or edited in place. Entries keep the order in which they were
    /// received.
    /// </summary>
    private readonly List<string> _yiTouPiao = new List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"yiTouPiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> YiTouPiao
    {
      get { return _yiTouPiao; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
