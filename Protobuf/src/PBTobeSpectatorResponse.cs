/*
 * Defines a protobuf-net response with a description string, a command number and an integer
 * result. Each field reads a default when unset. A field is serialized only once assigned, which
 * its Specified flag and ShouldSerialize method track.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTobeSpectatorResponse")]
  public class PBTobeSpectatorResponse : global::ProtoBuf.IExtensible
  {
    public PBTobeSpectatorResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reads "cd_tobe_spectator" when unset. This value is written as tag 999 only after
      // assignment or after CmdDescSpecified is set to true.
      get { return _cmdDesc ?? "cd_tobe_spectator"; }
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
      // An unset command reads 171, and ResetCmd returns it to that unsent state.
      get { return _cmd ?? 171; }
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

    private int? _result;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative result costs ten bytes, while a value
    /// from 0 to 127 takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _result ?? 0; }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResultSpecified
    {
      get { return _result != null; }
      set { if(value == (_result==null)) _result = value ? this.Result : (int?)null; }
    }
    
    private bool ShouldSerializeResult()
    {
    	return ResultSpecified;
    }
    
    private void ResetResult()
    {
    	// Clears the stored result, so it reads 0 again and tag 2 is no longer written.
    	ResultSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the store for fields outside this contract, and allocates it only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
