/*
 * Defines a protobuf-net response message carrying a description string, a command number and a
 * name. It also holds two PBPoint3D values and two PBGameObjectProperty values, named property and
 * original_property. The strings and ints keep nullable backing fields: getters return defaults,
 * and Specified flags with ShouldSerialize methods decide what is written. The four message-typed
 * members are plain references that are sent only when non-null, so a receiver must check them for
 * null before use.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBObjectReviveResponse")]
  public class PBObjectReviveResponse : global::ProtoBuf.IExtensible
  {
    public PBObjectReviveResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_revive"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // Switching the flag on copies "cd_revive" into the field when it was unset. Switching it
      // off clears whatever was stored.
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
      // An unset command reads 168, but it is not encoded until assigned.
      get { return _cmd ?? 168; }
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

    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      // Null means absent. An empty string assigned here is still specified and is serialized as
      // tag 2.
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set { if(value == (_name==null)) _name = value ? this.Name : (string)null; }
    }
    
    private bool ShouldSerializeName()
    {
    	return NameSpecified;
    }
    
    private void ResetName()
    {
    	NameSpecified = false;
    }

    private PBPoint3D _p;
    /// <summary>
    /// The setter stores the reference as given, so changing that PBPoint3D after assignment
    /// changes what this message serializes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPoint3D P
    {
      get { return _p; }
      set { _p = value; }
    }

    private PBPoint3D _d;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"d", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBPoint3D D
    {
      get { return _d; }
      set { _d = value; }
    }

    private PBGameObjectProperty _property;
    /// <summary>
    /// Tags 5 and 6 carry two separate property messages. Either may be null, and a null one is
    /// left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty Property
    {
      get { return _property; }
      set { _property = value; }
    }

    private PBGameObjectProperty _original_property;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty OriginalProperty
    {
      get { return _original_property; }
      set { _original_property = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Fields with undeclared tags met during deserialization are kept here so they can be written
    /// back out.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
