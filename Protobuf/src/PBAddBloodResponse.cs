/*
 * Defines a protobuf-net message with four optional fields: a description string (tag 999), a
 * command number (tag 1), a name (tag 2) and an integer amount (tag 3). Each field keeps a
 * nullable backing field. Its getter falls back to a default when the field is null. The matching
 * Specified flag and ShouldSerialize method tell the serializer whether the field was assigned and
 * must be written. Fields read from the wire that the contract does not declare are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAddBloodResponse")]
  public class PBAddBloodResponse : global::ProtoBuf.IExtensible
  {
    public PBAddBloodResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_addblood"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // Acts only when the flag would change. Turning it on stores the current getter value, so an
      // unset CmdDesc becomes "cd_addblood" and is then written. Turning it off nulls the field.
      // Setting it to true twice leaves the stored value alone.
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
      // A fresh instance reads 169 here, yet CmdSpecified is false, so tag 1 is left out.
      // Assigning 169 explicitly makes it specified and written.
      get { return _cmd ?? 169; }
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

    private string _f_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      // Assigning "" marks the name as set and sends an empty string, unlike null, which clears
      // it.
      get { return _f_name ?? ""; }
      set { _f_name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FNameSpecified
    {
      get { return _f_name != null; }
      set { if(value == (_f_name==null)) _f_name = value ? this.FName : (string)null; }
    }
    
    private bool ShouldSerializeFName()
    {
    	return FNameSpecified;
    }
    
    private void ResetFName()
    {
    	FNameSpecified = false;
    }

    private int? _blood;
    /// <summary>
    /// TwosComplement encodes the amount as a plain varint, so a negative value takes ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"blood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Blood
    {
      get { return _blood ?? 0; }
      set { _blood = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool BloodSpecified
    {
      get { return _blood != null; }
      set { if(value == (_blood==null)) _blood = value ? this.Blood : (int?)null; }
    }
    
    private bool ShouldSerializeBlood()
    {
    	return BloodSpecified;
    }
    
    private void ResetBlood()
    {
    	BloodSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject allocates the store only when createIfMissing is true, so a
    /// message with no undeclared fields keeps none.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
