/*
 * Defines a protobuf-net response message with a description string, a command number and an
 * integer result. Each getter supplies a default when nothing was set. The
 * Specified/ShouldSerialize pair keeps unset fields off the wire, so only assigned values are
 * encoded.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAddSpectatorResponse")]
  public class PBAddSpectatorResponse : global::ProtoBuf.IExtensible
  {
    public PBAddSpectatorResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_add_spectator"; }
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
      // Reads 173 when unset. This default comes from the getter alone and is written only after
      // Cmd is assigned or CmdSpecified is set to true.
      get { return _cmd ?? 173; }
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
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      // A missing result reads 0, so the value alone cannot tell an explicit 0 from an absent one;
      // ResultSpecified makes that distinction.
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
    
    /// <summary>
    /// The serializer finds this method by its name pattern. Because it mirrors ResultSpecified,
    /// clearing the flag also drops tag 2 from the output.
    /// </summary>
    private bool ShouldSerializeResult()
    {
    	return ResultSpecified;
    }
    
    private void ResetResult()
    {
    	ResultSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
