/*
 * Defines a message with an optional command int defaulting to 141, a description string and a
 * repeated list of strings. The optional fields track presence through nullable backing fields
 * read by the ShouldSerialize methods. The list is created up front and is filled in place by
 * protobuf-net.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Protobuf
{
  [Serializable, ProtoContract(Name=@"PBGameOverResponse")]
  public partial class PBGameOverResponse : IExtensible
  {
    private string _cmdDesc;
    [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_game_over"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? (int)141; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if (value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// The list is readonly with no setter. Deserialization appends received entries to this
    /// existing list, so merging into a reused instance adds to its contents instead of replacing
    /// them. An empty list writes nothing.
    /// </summary>
    private readonly List<string> _name = new List<string>();
    [ProtoMember(2, Name=@"name", DataFormat = DataFormat.Default)]
    public List<string> Name
    {
      get { return _name; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
