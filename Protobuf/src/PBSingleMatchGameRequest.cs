/*
 * A protobuf-net contract for a single-match game request with four fields: command description
 * (tag 999), command number (tag 1), map name (tag 2) and a required player count (tag 3). Each
 * optional field is stored as null while unset, and its getter then returns a default. The
 * Specified, ShouldSerialize and Reset members report or change that null state, so unset fields
 * are left out when serializing.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using global::System.Xml.Serialization;
using global::ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSingleMatchGameRequest")]
  public class PBSingleMatchGameRequest : global::ProtoBuf.IExtensible
  {
    public PBSingleMatchGameRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // An unset value reads as this default but stays unspecified, so it is not written.
      get { return _cmdDesc ?? "re_single_match_game"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // Acts only when the state would change: true on an unset field stores the default, making
      // it serialized; false sets it back to null.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // A new instance reads Cmd as 108 while CmdSpecified is false.
      get { return _cmd ?? 108; }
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

    private string _mapName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MapName
    {
      get { return _mapName ?? ""; }
      set { _mapName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MapNameSpecified
    {
      get { return _mapName != null; }
      set { if (value == (_mapName == null)) _mapName = value ? this.MapName : (string)null; }
    }
    private bool ShouldSerializeMapName() { return MapNameSpecified; }
    private void ResetMapName() { MapNameSpecified = false; }

    /// <summary>
    /// Marked required, so it is always written, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PlayerCount { get; set; }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds fields that are not declared in this contract, creating that storage only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
