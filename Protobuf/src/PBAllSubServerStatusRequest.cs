/*
 * Defines a protobuf-net message that reports one current ServerStatus plus any number of further
 * ServerStatus entries. It also carries an optional command number and description that fall back
 * to fixed defaults when unset. Each optional field is a nullable backing field, and its Specified
 * flag and ShouldSerialize method tell the serializer whether to write it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf 
{   
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PBAllSubServerStatusRequest")]
  public class PBAllSubServerStatusRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // A read of an unset field returns the default text, but the backing field stays null, so
      // the default is not written unless CmdDescSpecified is set to true.
      get { return _cmdDesc ?? "re_all_server_status"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // The setter only acts when the flag would change: true on a null field pins the current
      // default into it, false on a set field clears it, and any other call does nothing.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int Cmd
    {
      get { return _cmd ?? (int)189; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      // Setting this flag to true while the field is unset stores 189 explicitly, which ZigZag
      // then writes as 378 (2 × 189).
      set { if (value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private ServerStatus _curStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cur_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ServerStatus CurStatus
    {
      get { return _curStatus; }
      set { _curStatus = value; }
    }
    /// <summary>
    /// The list has no setter, so deserialization adds items to this same list instance; an empty
    /// list writes nothing for field 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ServerStatus> _statuses = new global::System.Collections.Generic.List<ServerStatus>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"statuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ServerStatus> Statuses
    {
      get { return _statuses; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
