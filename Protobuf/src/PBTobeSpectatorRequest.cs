/*
 * Defines a protobuf-net request with a description string, a command number and a player id
 * string. Each field stores null until assigned and reads a default through its getter. A field is
 * written only when its Specified flag is true, so a new request that sets just PlayerId encodes
 * tag 2 alone.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTobeSpectatorRequest")]
  public class PBTobeSpectatorRequest : global::ProtoBuf.IExtensible
  {
    public PBTobeSpectatorRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_tobe_spectator"; }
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
      // Defaults to 170 when unset. Tag 1 goes on the wire only if Cmd was assigned.
      get { return _cmd ?? 170; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      // Setting true on an unset Cmd stores 170, so the default gets sent. Setting false on a set
      // Cmd nulls it. A request that would not change the state does nothing.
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

    private string _player_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerId
    {
      get { return _player_id ?? ""; }
      set { _player_id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PlayerIdSpecified
    {
      get { return _player_id != null; }
      // Enabling the flag while PlayerId is null stores an empty string. Disabling it drops the
      // id, whatever it held.
      set { if(value == (_player_id==null)) _player_id = value ? this.PlayerId : (string)null; }
    }
    
    private bool ShouldSerializePlayerId()
    {
    	return PlayerIdSpecified;
    }
    
    private void ResetPlayerId()
    {
    	PlayerIdSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store lazily, and only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
