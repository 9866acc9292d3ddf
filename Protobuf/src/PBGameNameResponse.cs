/*
 * Defines a protobuf-net reply message that may carry a game id, together with an optional command
 * number and description that have fixed defaults. Every field here is optional. Each one keeps
 * null to mean "not sent", and its Specified flag and ShouldSerialize method report that state to
 * the serializer. A received message without a game id reads as an empty string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf 
{   
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PBGameNameResponse")]
  public class PBGameNameResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Unset reads give the default text without marking the field as present.
      get { return _cmdDesc ?? "cd_gamename_of_user"; }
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
      // The command falls back to 217. CmdSpecified reflects only whether a value was stored, not
      // whether it differs from 217.
      get { return _cmd ?? (int)217; }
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
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId
    {
      // An absent game id reads as "", so callers cannot tell "not sent" from "sent empty" without
      // checking GameIdSpecified.
      get { return _gameId ?? ""; }
      set { _gameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified
    {
      get { return _gameId != null; }
      // Setting true on a null field stores "", so an empty string is then written explicitly.
      // Setting false on a non-null field removes it.
      set { if (value == (_gameId == null)) _gameId = value ? this.GameId : (string)null; }
    }
    private bool ShouldSerializeGameId() { return GameIdSpecified; }
    private void ResetGameId() { GameIdSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
