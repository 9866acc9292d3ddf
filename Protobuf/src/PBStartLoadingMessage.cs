/*
 * Defines a protobuf-net message that carries a game id, a map id, a timestamp, a nested PBMessage
 * content and a pack order number, all marked required. An optional command number and description
 * fall back to fixed defaults. Their Specified flags and ShouldSerialize methods decide whether
 * those two are written. Unknown wire fields are held in an extension object so they survive a
 * round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf 
{   
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PBStartLoadingMessage")]
  public class PBStartLoadingMessage : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reading an unset description yields the default text, while CmdDescSpecified stays false.
      get { return _cmdDesc ?? "re_startloading_message"; }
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
      // Defaults to 219 on read. CmdSpecified = true stores that value so it goes on the wire.
      get { return _cmd ?? (int)219; }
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
    /// GameId and MapId are required but have no fallback, so each reads as null until assigned.
    /// </summary>
    private string _gameId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId
    {
      get { return _gameId; }
      set { _gameId = value; }
    }
    private string _mapId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    /// <summary>
    /// ZigZag keeps small negative values short: -2 encodes as 3 and 2 as 4.
    /// </summary>
    private long _timestamp;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long Timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    /// <summary>
    /// The nested content message is encoded inside field 5 of this message.
    /// </summary>
    private PBMessage _content;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PBMessage Content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// PackOrder is a required int, so 0 is a real value here, not "unset". ZigZag writes it as 0.
    /// </summary>
    private int _packOrder;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"packOrder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int PackOrder
    {
      get { return _packOrder; }
      set { _packOrder = value; }
    }
  
    /// <summary>
    /// Lazily created store for unrecognised fields, so they are kept when the message is
    /// re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
