/*
 * Defines a protobuf-net message that sends one frame of a game to a viewer. It holds a game id, a
 * map id, a timestamp, a frame and stage counter, a type code, and a nested PBMessage content.
 * Summary and statistic sub-messages are optional. As in the sibling messages, an optional command
 * number and description fall back to fixed defaults, and Specified flags with ShouldSerialize
 * methods decide whether those two fields are written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf 
{   
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PBGame2ViewMessage")]
  public class PBGame2ViewMessage : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // The getter supplies the default only on read, so an unset description stays out of the
      // output.
      get { return _cmdDesc ?? "re_game_view_message"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // The comparison `value == (_cmdDesc == null)` is true only when the requested flag differs
      // from the current state, which keeps an explicitly set text from being overwritten.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int Cmd
    {
      // An unset command reads as 218. Setting CmdSpecified to true copies that value into the
      // field so it is serialized.
      get { return _cmd ?? (int)218; }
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
    private long _timestamp;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones, for example 0→0, -1→1 and 1→2, so a
    /// negative timestamp does not take the full ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long Timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private long _frame;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long Frame
    {
      get { return _frame; }
      set { _frame = value; }
    }
    /// <summary>
    /// Stage and Type are plain ints marked required, so their value, including 0, is always
    /// present to the serializer.
    /// </summary>
    private int _stage;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int Stage
    {
      get { return _stage; }
      set { _stage = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int Type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Content is a nested message, and its fields are encoded inside field 8 of this message.
    /// </summary>
    private PBMessage _content;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PBMessage Content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// The DefaultValue(null) attribute marks null as the default, so a message without a summary
    /// omits field 9.
    /// </summary>
    private Protobuf.PBGameSummary _summary;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameSummary Summary
    {
      get { return _summary; }
      set { _summary = value; }
    }
    /// <summary>
    /// Statistic follows the same rule: it stays null unless assigned, and when null field 10 is
    /// left out.
    /// </summary>
    private Protobuf.PBChangeStatisticalPanelResponse _statistic;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"statistic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBChangeStatisticalPanelResponse Statistic
    {
      get { return _statistic; }
      set { _statistic = value; }
    }
  
    /// <summary>
    /// Holds fields with numbers this class does not declare, so they are kept and written back on
    /// a round trip. It is created lazily only when the serializer asks with createIfMissing set to
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
