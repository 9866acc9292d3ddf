/*
 * Defines a protobuf-net message with a description string, a command number and two repeated
 * lists of PBStringPBGameObjectPropertyEntry, named original_properties and properties. The scalar
 * fields follow the nullable-default pattern with Specified flags. The lists are created with the
 * instance and exposed only through getters, so both deserialization and callers fill them in
 * place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBPropertyBroadcastResponse")]
  public class PBPropertyBroadcastResponse : global::ProtoBuf.IExtensible
  {
    public PBPropertyBroadcastResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_propery_update"; }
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
      // Reads 167 until a value is assigned. Only an assigned value is encoded as tag 1.
      get { return _cmd ?? 167; }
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

    /// <summary>
    /// Readonly and initialized here, so the list is never null. Callers add or clear entries
    /// rather than replacing the list, and an empty list writes no tag 2 entries.
    /// </summary>
    private readonly List<PBStringPBGameObjectPropertyEntry> _original_properties = new List<PBStringPBGameObjectPropertyEntry>();
    [global::ProtoBuf.ProtoMember(2, Name=@"original_properties", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBStringPBGameObjectPropertyEntry> OriginalProperties
    {
      get { return _original_properties; }
    }
  
    private readonly List<PBStringPBGameObjectPropertyEntry> _properties = new List<PBStringPBGameObjectPropertyEntry>();
    /// <summary>
    /// Nothing here checks the entries. They are written in list order, duplicates included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"properties", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBStringPBGameObjectPropertyEntry> Properties
    {
      get { return _properties; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds any fields with undeclared tags so they survive a read-and-write round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
