/*
 * Defines a protobuf-net request message that carries one required player name, together with an
 * optional command number and description that have fixed fallback values. The Specified flags and
 * the ShouldSerialize and Reset methods expose which optional fields have an explicit value, and
 * only those are written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf 
{   
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PBGameNameRequest")]
  public class PBGameNameRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Returns the default text while the field is null; only an explicit assignment or
      // CmdDescSpecified = true makes it count as set.
      get { return _cmdDesc ?? "re_gamename_of_user"; }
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
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int Cmd
    {
      get { return _cmd ?? (int)216; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      // Setting true on an unset field stores 216. Setting false on a set field nulls it again. A
      // repeat of the current state changes nothing.
      set { if (value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _playerName;
    /// <summary>
    /// PlayerName is required and has no fallback, so it reads as null until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
