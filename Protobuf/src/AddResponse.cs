/*
 * Declares five protobuf-net message contracts that share one field layout: an optional string at
 * tag 999, an optional int at tag 1, optional strings at tags 2, 3 and 6, and two nested
 * PBGameObjectProperty messages at tags 4 and 5. The classes differ only in their contract names
 * and in the fallback values that the CmdDesc and Cmd getters report when unset. Each scalar keeps
 * a nullable backing field, so "never set" and "set to the default" stay distinct; the matching
 * Specified property and the private ShouldSerialize and Reset methods expose that state to
 * protobuf-net when it decides which fields to write. Fields read from a stream that a contract
 * does not declare are kept in a per-instance extension store.
 */
namespace Protobuf {
  /// <summary>
  /// The contract name given here, not the CLR type name, is the one protobuf-net uses for the
  /// message; Serializable also opts the type into .NET runtime serialization.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBaseAddResponse")]
  public class PBBaseAddResponse : global::ProtoBuf.IExtensible {
    public  PBBaseAddResponse() {}

    /// <summary>
    /// Null means the field was never assigned or was cleared; the getter then reports the fallback
    /// without storing it.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Tag 999 is above 15, so its wire key (999 &lt;&lt; 3 | 2 = 7994) takes two varint bytes,
    /// unlike the one-byte keys of tags 1 through 6.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Reading an unset description yields "cd_add_base" but leaves _cmdDesc null, so a plain
      // read never makes the field count as present.
      get { return _cmdDesc?? "cd_add_base"; }
      set { _cmdDesc = value; }
    }
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from emitting this flag as an element of its own, and
    /// Browsable(false) hides it from property grids; it reports state rather than carrying message
    /// data.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      // True exactly when a value has been assigned, even one equal to the fallback.
      get { return _cmdDesc != null; }
      set 
      {
        // Setting true on an unset field materialises the fallback: CmdDesc is read while _cmdDesc
        // is still null, so it returns "cd_add_base", which is then stored and will be written.
        if(value && _cmdDesc == null) 
        {
          _cmdDesc = CmdDesc;
        }
        else if(!value && _cmdDesc != null) 
        {
          // Setting false discards any assigned value, so the getter falls back and the field is
          // skipped on output; setting true on an already-set field, or false on an unset one,
          // changes nothing.
          _cmdDesc = null;
        }
      }
    }
    /// <summary>
    /// protobuf-net and System.ComponentModel find ShouldSerialize&lt;Member&gt; and
    /// Reset&lt;Member&gt; by naming convention, so these private methods must keep the property's
    /// exact name to stay linked to it.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    /// <summary>
    /// Reset routes through the Specified setter, so afterwards the property reads as its fallback
    /// and ShouldSerializeCmdDesc returns false.
    /// </summary>
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    /// <summary>
    /// A nullable int lets the class tell an explicit 54 apart from no value at all.
    /// </summary>
    private int? _cmd;
    /// <summary>
    /// TwosComplement is protobuf's plain int32 varint rather than ZigZag: small non-negative
    /// values are short, but any negative Cmd is encoded in ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Example: on a new instance Cmd reads 54 and CmdSpecified is false, so nothing is written
      // for tag 1; after Cmd = 54 the stored value is 54, CmdSpecified turns true, and the field
      // is written as key byte 8 plus value byte 54 even though it equals the fallback.
      get { return _cmd ?? (int)54; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set 
      {
        // Same copy-in step as for the description: the fallback 54 is stored so that the flag and
        // the stored value agree from then on.
        if(value && _cmd == null) 
        {
          _cmd = Cmd;
        }
        else if(!value && _cmd != null) 
        {
          _cmd = null;
        }
      }
    }
    /// <summary>
    /// Presence is decided by the nullable backing field rather than by comparing against the
    /// fallback, so assigning the fallback value does not suppress output.
    /// </summary>
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      // Name, Resourceid and Camp share this pattern with an empty-string fallback: assigning null
      // unsets the field, whereas assigning "" marks it present and writes tag 2 with a zero
      // length.
      get { return _name?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set 
      {
        if(value && _name == null) 
        {
          // Here the materialised fallback is "", so NameSpecified = true on an unset field makes
          // it present as an empty string.
          _name = Name;
        }
        else if(!value && _name != null) 
        {
          _name = null;
        }
      }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }
    
    private string _resourceid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Resourceid
    {
      // Unset and empty both read as "" through this getter; only ResourceidSpecified tells them
      // apart.
      get { return _resourceid?? ""; }
      set { _resourceid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResourceidSpecified
    {
      get { return _resourceid != null; }
      set 
      {
        if(value && _resourceid == null) 
        {
          _resourceid = Resourceid;
        }
        else if(!value && _resourceid != null) 
        {
          _resourceid = null;
        }
      }
    }
    private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
    private void ResetResourceid() { ResourceidSpecified = false; }
    
    /// <summary>
    /// Message-typed fields have no Specified flag: presence is simply a non-null reference, and
    /// protobuf-net omits the field while it is null.
    /// </summary>
    private PBGameObjectProperty _property = null;
    /// <summary>
    /// With the default data format the nested message is written length-prefixed under tag 4
    /// whenever it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty Property
    {
      // Returns the stored reference without creating an instance, so callers must handle null
      // before reading nested values.
      get { return _property; }
      set { _property = value; }
    }
    
    /// <summary>
    /// Held separately from Property, but since PBGameObjectProperty is a reference type, assigning
    /// the same object to both makes them share it, and a change made through one is seen through
    /// the other.
    /// </summary>
    private PBGameObjectProperty _originalProperty = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty OriginalProperty
    {
      get { return _originalProperty; }
      set { _originalProperty = value; }
    }
    
    private string _camp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Camp
    {
      // Camp uses tag 6; its getter, flag and helper methods mirror Name exactly, including "" as
      // the unset reading.
      get { return _camp?? ""; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampSpecified
    {
      get { return _camp != null; }
      set 
      {
        if(value && _camp == null) 
        {
          _camp = Camp;
        }
        else if(!value && _camp != null) 
        {
          _camp = null;
        }
      }
    }
    private bool ShouldSerializeCamp() { return CampSpecified; }
    private void ResetCamp() { CampSpecified = false; }
    
    /// <summary>
    /// Holds fields read from the stream that this contract does not declare, so they can be
    /// written back out on re-serialization; it stays null until a caller asks for it with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through the IExtensible interface and not as
    /// a public member of the class.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same layout as PBBaseAddResponse; only the contract name and the two fallbacks differ, so a
  /// change to any tag or field type must be repeated in every class here to keep them aligned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBWaterAddResponse")]
  public class PBWaterAddResponse : global::ProtoBuf.IExtensible {
    public  PBWaterAddResponse() {}

    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Unset description reads "cd_add_water" and is not stored by the read.
      get { return _cmdDesc?? "cd_add_water"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set 
      {
        if(value && _cmdDesc == null) 
        {
          _cmdDesc = CmdDesc;
        }
        else if(!value && _cmdDesc != null) 
        {
          _cmdDesc = null;
        }
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset Cmd reads 55; as in the other classes, an explicit 55 is still written because
      // presence comes from the nullable field.
      get { return _cmd ?? (int)55; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set 
      {
        if(value && _cmd == null) 
        {
          // Materialises 55, the fallback of this class, since it reads this class's own Cmd
          // getter.
          _cmd = Cmd;
        }
        else if(!value && _cmd != null) 
        {
          _cmd = null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set 
      {
        if(value && _name == null) 
        {
          _name = Name;
        }
        else if(!value && _name != null) 
        {
          _name = null;
        }
      }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }
    
    private string _resourceid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Resourceid
    {
      get { return _resourceid?? ""; }
      set { _resourceid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResourceidSpecified
    {
      get { return _resourceid != null; }
      set 
      {
        if(value && _resourceid == null) 
        {
          _resourceid = Resourceid;
        }
        else if(!value && _resourceid != null) 
        {
          _resourceid = null;
        }
      }
    }
    private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
    private void ResetResourceid() { ResourceidSpecified = false; }
    
    /// <summary>
    /// Property and OriginalProperty behave as in PBBaseAddResponse: null means absent, with no
    /// Specified flag to toggle.
    /// </summary>
    private PBGameObjectProperty _property = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty Property
    {
      get { return _property; }
      set { _property = value; }
    }
    
    private PBGameObjectProperty _originalProperty = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty OriginalProperty
    {
      get { return _originalProperty; }
      set { _originalProperty = value; }
    }
    
    private string _camp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Camp
    {
      get { return _camp?? ""; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampSpecified
    {
      get { return _camp != null; }
      set 
      {
        if(value && _camp == null) 
        {
          _camp = Camp;
        }
        else if(!value && _camp != null) 
        {
          _camp = null;
        }
      }
    }
    private bool ShouldSerializeCamp() { return CampSpecified; }
    private void ResetCamp() { CampSpecified = false; }
    
    /// <summary>
    /// Each instance owns its own extension store, so unknown fields are never shared between
    /// messages.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Because unset fields are not written, all five classes decode the same bytes identically,
  /// except for what their getters report when cmd or cmdDesc is missing; here those fallbacks are
  /// 56 and "cd_add_shop".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBShopAddResponse")]
  public class PBShopAddResponse : global::ProtoBuf.IExtensible {
    public  PBShopAddResponse() {}

    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc?? "cd_add_shop"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set 
      {
        if(value && _cmdDesc == null) 
        {
          _cmdDesc = CmdDesc;
        }
        else if(!value && _cmdDesc != null) 
        {
          _cmdDesc = null;
        }
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset Cmd reads 56. Trace: decode bytes lacking tag 1 into this class and Cmd reports 56;
      // decode the same bytes into PBWaterAddResponse and it reports 55.
      get { return _cmd ?? (int)56; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set 
      {
        if(value && _cmd == null) 
        {
          _cmd = Cmd;
        }
        else if(!value && _cmd != null) 
        {
          _cmd = null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set 
      {
        if(value && _name == null) 
        {
          _name = Name;
        }
        else if(!value && _name != null) 
        {
          _name = null;
        }
      }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }
    
    private string _resourceid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Resourceid
    {
      get { return _resourceid?? ""; }
      set { _resourceid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResourceidSpecified
    {
      get { return _resourceid != null; }
      set 
      {
        if(value && _resourceid == null) 
        {
          _resourceid = Resourceid;
        }
        else if(!value && _resourceid != null) 
        {
          _resourceid = null;
        }
      }
    }
    private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
    private void ResetResourceid() { ResourceidSpecified = false; }
    
    private PBGameObjectProperty _property = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty Property
    {
      // Same null-as-absent rule; no PBGameObjectProperty is created on read.
      get { return _property; }
      set { _property = value; }
    }
    
    private PBGameObjectProperty _originalProperty = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty OriginalProperty
    {
      get { return _originalProperty; }
      set { _originalProperty = value; }
    }
    
    private string _camp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Camp
    {
      get { return _camp?? ""; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampSpecified
    {
      get { return _camp != null; }
      set 
      {
        if(value && _camp == null) 
        {
          _camp = Camp;
        }
        else if(!value && _camp != null) 
        {
          _camp = null;
        }
      }
    }
    private bool ShouldSerializeCamp() { return CampSpecified; }
    private void ResetCamp() { CampSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Fourth copy of the shared layout; its fallbacks are 57 and "cd_add_tower".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBTowerAddResponse")]
  public class PBTowerAddResponse : global::ProtoBuf.IExtensible {
    public  PBTowerAddResponse() {}

    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // An empty string assigned here counts as set and replaces "cd_add_tower" in both reads and
      // output; only null restores the fallback.
      get { return _cmdDesc?? "cd_add_tower"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set 
      {
        if(value && _cmdDesc == null) 
        {
          _cmdDesc = CmdDesc;
        }
        else if(!value && _cmdDesc != null) 
        {
          _cmdDesc = null;
        }
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Cmd = 0 stores 0, sets CmdSpecified and writes key 8 with value byte 0; it does not fall
      // back to 57, since only null triggers the fallback.
      get { return _cmd ?? (int)57; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set 
      {
        if(value && _cmd == null) 
        {
          _cmd = Cmd;
        }
        else if(!value && _cmd != null) 
        {
          _cmd = null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set 
      {
        if(value && _name == null) 
        {
          _name = Name;
        }
        else if(!value && _name != null) 
        {
          _name = null;
        }
      }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }
    
    private string _resourceid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Resourceid
    {
      get { return _resourceid?? ""; }
      set { _resourceid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResourceidSpecified
    {
      get { return _resourceid != null; }
      set 
      {
        if(value && _resourceid == null) 
        {
          _resourceid = Resourceid;
        }
        else if(!value && _resourceid != null) 
        {
          _resourceid = null;
        }
      }
    }
    private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
    private void ResetResourceid() { ResourceidSpecified = false; }
    
    private PBGameObjectProperty _property = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty Property
    {
      get { return _property; }
      set { _property = value; }
    }
    
    private PBGameObjectProperty _originalProperty = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty OriginalProperty
    {
      get { return _originalProperty; }
      set { _originalProperty = value; }
    }
    
    private string _camp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Camp
    {
      get { return _camp?? ""; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampSpecified
    {
      get { return _camp != null; }
      set 
      {
        if(value && _camp == null) 
        {
          _camp = Camp;
        }
        else if(!value && _camp != null) 
        {
          _camp = null;
        }
      }
    }
    private bool ShouldSerializeCamp() { return CampSpecified; }
    private void ResetCamp() { CampSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Last copy of the shared layout; its fallbacks are 58 and "cd_add_soldier".
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSoldierAddResponse")]
  public class PBSoldierAddResponse : global::ProtoBuf.IExtensible {
    public  PBSoldierAddResponse() {}

    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Unset description reads "cd_add_soldier" without being stored.
      get { return _cmdDesc?? "cd_add_soldier"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set 
      {
        if(value && _cmdDesc == null) 
        {
          _cmdDesc = CmdDesc;
        }
        else if(!value && _cmdDesc != null) 
        {
          _cmdDesc = null;
        }
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset Cmd reads 58. A value as large as int.MaxValue is written as a five-byte varint,
      // while negatives take ten bytes under this format.
      get { return _cmd ?? (int)58; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set 
      {
        if(value && _cmd == null) 
        {
          // Turning the flag on stores 58, so a cmd equal to the fallback is then sent explicitly.
          _cmd = Cmd;
        }
        else if(!value && _cmd != null) 
        {
          _cmd = null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set 
      {
        if(value && _name == null) 
        {
          _name = Name;
        }
        else if(!value && _name != null) 
        {
          _name = null;
        }
      }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }
    
    private string _resourceid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Resourceid
    {
      get { return _resourceid?? ""; }
      set { _resourceid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResourceidSpecified
    {
      get { return _resourceid != null; }
      set 
      {
        if(value && _resourceid == null) 
        {
          _resourceid = Resourceid;
        }
        else if(!value && _resourceid != null) 
        {
          _resourceid = null;
        }
      }
    }
    private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
    private void ResetResourceid() { ResourceidSpecified = false; }
    
    private PBGameObjectProperty _property = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty Property
    {
      get { return _property; }
      set { _property = value; }
    }
    
    private PBGameObjectProperty _originalProperty = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PBGameObjectProperty OriginalProperty
    {
      // Like Property, this getter returns null when no original property was assigned or read.
      get { return _originalProperty; }
      set { _originalProperty = value; }
    }
    
    private string _camp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Camp
    {
      get { return _camp?? ""; }
      set { _camp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampSpecified
    {
      get { return _camp != null; }
      set 
      {
        if(value && _camp == null) 
        {
          _camp = Camp;
        }
        else if(!value && _camp != null) 
        {
          _camp = null;
        }
      }
    }
    private bool ShouldSerializeCamp() { return CampSpecified; }
    private void ResetCamp() { CampSpecified = false; }
    
    /// <summary>
    /// Stays null for messages that never carried unknown fields and were never asked to create a
    /// store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
