/*
 * Defines a protobuf-net request carrying a description string, a command number, a nested
 * PBUserGameData message and a game id string. The scalar fields use nullable backing fields with
 * Specified flags. Their defaults can be read, but only assigned values are serialized. The nested
 * message is sent only when it is non-null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAddSpectatorRequest")]
  public class PBAddSpectatorRequest : global::ProtoBuf.IExtensible
  {
    public PBAddSpectatorRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_add_spectator"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if(value == (_cmdDesc==null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    
    private bool ShouldSerializeCmdDesc()
    {
    	return CmdDescSpecified;
    }
    
    private void ResetCmdDesc()
    {
    	CmdDescSpecified = false;
    }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads 172 when never assigned. ResetCmd, or setting CmdSpecified to false, returns it to
      // this unsent state.
      get { return _cmd ?? 172; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if(value == (_cmd==null)) _cmd = value ? this.Cmd : (int?)null; }
    }
    
    private bool ShouldSerializeCmd()
    {
    	return CmdSpecified;
    }
    
    private void ResetCmd()
    {
    	CmdSpecified = false;
    }

    private PBUserGameData _spectator;
    /// <summary>
    /// Message-typed members have no Specified flag. Null means the field is absent, and
    /// DefaultValue(null) marks null as the value to leave out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spectator", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBUserGameData Spectator
    {
      get { return _spectator; }
      set { _spectator = value; }
    }

    private string _game_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"game_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId
    {
      get { return _game_id ?? ""; }
      set { _game_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified
    {
      get { return _game_id != null; }
      // Turning this on while GameId is unset stores "" and sends an empty tag 3. Turning it on
      // again changes nothing.
      set { if(value == (_game_id==null)) _game_id = value ? this.GameId : (string)null; }
    }
    
    private bool ShouldSerializeGameId()
    {
    	return GameIdSpecified;
    }
    
    private void ResetGameId()
    {
    	GameIdSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the store for fields this contract does not declare, and creates it only when the
    /// caller asks for that.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
