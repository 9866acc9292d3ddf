/*
 * Defines nine protobuf-net message contracts, each with an optional text label at field 999, an
 * optional integer command at field 1, and its own message fields. Optional fields keep null in a
 * nullable or reference backing field to mean "not set". While a field is unset, the public getter
 * returns a per-class default, and the matching Specified flag and ShouldSerialize method report
 * false, so protobuf-net skips the field on write. Assigning the property, even to its default
 * value, marks the field as set, and clearing the Specified flag or calling Reset returns it to
 * unset. Each class also keeps an extension object, created on demand through IExtensible, that
 * holds any field numbers the class does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
  /// <summary>
  /// All four fields are optional, so a freshly constructed instance has nothing to write until a
  /// property is assigned or a Specified flag is set to true.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBGameNoticeResponse")]
  public class PBGameNoticeResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null here means unset. Any non-null string counts as set and is written, including an
    /// empty one.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Tag 999 gives a wire key of (999 &lt;&lt; 3) | 2 = 7994, which needs two varint bytes. Tags
    /// 1 to 15 need only one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While the field is unset, the getter returns "cd_notice" without storing it, so reading
      // the value does not cause the field to be serialized.
      get { return _cmdDesc ?? "cd_notice"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        // The body runs only when the requested flag differs from the current state. True on a
        // null field stores the current getter value, which is the default, so it will be written.
        // False on a stored value sets it back to null. A request that already matches the state
        // is ignored, so setting true never overwrites a value that is already there.
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize&lt;Name&gt; by naming convention and leaves the field out
    /// of the output when it returns false.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    /// <summary>
    /// Reset&lt;Name&gt; is the component-model convention for restoring a default. Here it only
    /// drops the stored value, and the getter then falls back again.
    /// </summary>
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    /// <summary>
    /// The field is nullable so that an explicit 0 and an absent value stay distinct.
    /// </summary>
    private int? _cmd;
    /// <summary>
    /// TwosComplement writes a plain varint. The default 142 takes two bytes because it is larger
    /// than 127, and any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Example: a new instance reads Cmd as 142 with CmdSpecified false. Setting CmdSpecified =
      // true stores 142 so it is written. Setting Cmd = 0 stores 0, which is also written because
      // presence does not depend on the value.
      get { return _cmd ?? (int)142; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private int? _countdown;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Countdown
    {
      // An unset field reads as 0. A caller that must tell a real zero countdown from a missing
      // one has to check CountdownSpecified.
      get { return _countdown ?? default(int); }
      set { _countdown = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CountdownSpecified
    {
      // The flag depends only on whether the backing field is null, never on the value, so a
      // stored 0 still reports true.
      get { return _countdown != null; }
      set
      {
        if (value == (_countdown == null))
          _countdown = value ? this.Countdown : (int?)null;
      }
    }
    private bool ShouldSerializeCountdown() { return CountdownSpecified; }
    private void ResetCountdown() { CountdownSpecified = false; }

    private int? _totalSecond;
    /// <summary>
    /// The wire name total_second differs from the C# property name. Only field number 3 identifies
    /// the field in binary data.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"total_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TotalSecond
    {
      // This has the same zero fallback as Countdown, so 0 from the getter can mean either unset
      // or an explicit 0.
      get { return _totalSecond ?? default(int); }
      set { _totalSecond = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool TotalSecondSpecified
    {
      get { return _totalSecond != null; }
      set
      {
        if (value == (_totalSecond == null))
          _totalSecond = value ? this.TotalSecond : (int?)null;
      }
    }
    private bool ShouldSerializeTotalSecond() { return TotalSecondSpecified; }
    private void ResetTotalSecond() { TotalSecondSpecified = false; }

    /// <summary>
    /// This stays null until the library call below creates it. It holds data for field numbers
    /// that this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through an
    /// IExtensible reference. With createIfMissing false it can return null when nothing has been
    /// stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Besides the shared pair, this request carries one required string. The command fallback is
  /// 143.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBBuyEquipmentRequest")]
  public class PBBuyEquipmentRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // This fallback string is returned on reads only. It is written only after the field has
      // been marked as set.
      get { return _cmdDesc ?? "re_buy_equiment"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        // This is the same toggle rule as in the other classes. Marking the field as set on a
        // fresh instance stores "re_buy_equiment" itself.
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // This uses the same varint encoding as the other commands, so 143 also takes two bytes.
      get { return _cmd ?? (int)143; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// This has no Specified flag, no ShouldSerialize method and no fallback, so Name reads null
    /// until it is assigned.
    /// </summary>
    private string _name;
    /// <summary>
    /// IsRequired = true marks the field as always present rather than gated by a presence check,
    /// unlike the optional fields above.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// This has the same lazily created extension storage as the other messages and is kept
    /// separately per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This response pairs a repeated list with a required string. The command fallback is 144.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBPlayerEqumentsResponse")]
  public class PBPlayerEqumentsResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset, the getter reports "cd_player_equment". Only an assignment or setting the
      // flag to true makes it serialize.
      get { return _cmdDesc ?? "cd_player_equment"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? (int)144; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// The list is readonly and created together with the object, so Equments is never null.
    /// Because the property has no setter, a deserializer has to add received items into this same
    /// list. An empty list writes nothing for field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protobuf.PBGameObjectProperty.PBEqument> _equments = new global::System.Collections.Generic.List<Protobuf.PBGameObjectProperty.PBEqument>();
    /// <summary>
    /// This has no IsRequired setting and no Specified pair, because the presence of a repeated
    /// field is given by its element count.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"equments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protobuf.PBGameObjectProperty.PBEqument> Equments
    {
      // Callers change the contents through the returned reference. They cannot replace the list
      // itself.
      get { return _equments; }
    }

    private string _fName;
    /// <summary>
    /// This is required in this message, whereas the field with the same name in PBLevelUpResponse
    /// is optional with an empty-string fallback.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      // This has no fallback, so it reads null until assigned.
      get { return _fName; }
      set { _fName = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This message has the same shape as PBBuyEquipmentRequest, with a different label and command
  /// fallback 145.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSellEquipmentRequest")]
  public class PBSellEquipmentRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // This default is used for reads only. Setting CmdDescSpecified = true copies it into the
      // field so it goes on the wire.
      get { return _cmdDesc ?? "re_sel_equiment"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // An unset field reads 145, and CmdSpecified reports false until a value is assigned.
      get { return _cmd ?? (int)145; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _name;
    /// <summary>
    /// This is a required string at field 2, the same field number and name as in the buy request.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// The extension object is private per instance and is reached only through the interface
    /// method below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This request carries only the shared label and command, so a new instance writes nothing until
  /// one of them is assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBReconnectGameRequest")]
  public class PBReconnectGameRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset, the getter returns "re_reconnect_game". Assigning null sets the field back to
      // unset.
      get { return _cmdDesc ?? "re_reconnect_game"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // The fallback is 146. Once any value is assigned, including the fallback itself, it is
      // written.
      get { return _cmd ?? (int)146; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// Unknown fields read from the wire are kept here instead of being dropped, so they can be
    /// written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This response adds one required string. The command fallback is 147.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBPlayerReconnectGameResponse")]
  public class PBPlayerReconnectGameResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset, the getter returns "cd_player_reconnect". A stored empty string still counts
      // as set.
      get { return _cmdDesc ?? "cd_player_reconnect"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // The fallback 147 is not stored, so CmdSpecified stays false until an assignment happens.
      get { return _cmd ?? (int)147; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _tName;
    /// <summary>
    /// The wire name is t_name, and the field is required with no presence flag. TName reads null
    /// until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"t_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TName
    {
      get { return _tName; }
      set { _tName = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This response adds one required string at field 2. The command fallback is 148.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBReconnectGameResponse")]
  public class PBReconnectGameResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // The fallback label is returned only while the backing field is null.
      get { return _cmdDesc ?? "cd_reconnect_success"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // The fallback is 148, and ResetCmd brings a read back to this value by clearing the stored
      // one.
      get { return _cmd ?? (int)148; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _gamePhase;
    /// <summary>
    /// The wire name is game_phase. This required field has no fallback, so GamePhase reads null
    /// until assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"game_phase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GamePhase
    {
      get { return _gamePhase; }
      set { _gamePhase = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This response adds one optional string. The command fallback is 149.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBEndWithWinnerResponse")]
  public class PBEndWithWinnerResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset, the getter returns "cd_win". Setting the flag to true stores that string.
      get { return _cmdDesc ?? "cd_win"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // The fallback is 149. Assigning any int, negative ones included, makes it serialize.
      get { return _cmd ?? (int)149; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _camp;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Camp
    {
      // An unset field and an empty string both read as "", so CampSpecified is the only way to
      // tell them apart. Setting CampSpecified = true on an unset field stores "", and a
      // zero-length string is then written.
      get { return _camp ?? ""; }
      set { _camp = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CampSpecified
    {
      get { return _camp != null; }
      set
      {
        // Setting the flag to false on a stored camp turns it back into null, and the getter then
        // returns "" again.
        if (value == (_camp == null))
          _camp = value ? this.Camp : (string)null;
      }
    }
    private bool ShouldSerializeCamp() { return CampSpecified; }
    private void ResetCamp() { CampSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// This response adds two optional fields, a string and an int. The command fallback is 150.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBLevelUpResponse")]
  public class PBLevelUpResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset, the getter returns "cd_levelup". The value is written only once it is stored.
      get { return _cmdDesc ?? "cd_levelup"; }
      set { _cmdDesc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // The fallback is 150. Setting CmdSpecified = true stores 150 so the field is written.
      get { return _cmd ?? (int)150; }
      set { _cmd = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set
      {
        if (value == (_cmd == null))
          _cmd = value ? this.Cmd : (int?)null;
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _fName;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FName
    {
      // This is optional here with an empty-string fallback, unlike the required FName in
      // PBPlayerEqumentsResponse, which reads null when unset.
      get { return _fName ?? ""; }
      set { _fName = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool FNameSpecified
    {
      get { return _fName != null; }
      set
      {
        // On an unset field, setting the flag to true stores "". Setting it to false on a stored
        // name drops it.
        if (value == (_fName == null))
          _fName = value ? this.FName : (string)null;
      }
    }
    private bool ShouldSerializeFName() { return FNameSpecified; }
    private void ResetFName() { FNameSpecified = false; }

    private int? _level;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      // An unset field reads as 0. LevelSpecified tells an explicit level 0 apart from an absent
      // one.
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool LevelSpecified
    {
      get { return _level != null; }
      set
      {
        // Setting LevelSpecified = true when no level is stored writes 0 into the backing field,
        // and field 3 is then emitted.
        if (value == (_level == null))
          _level = value ? this.Level : (int?)null;
      }
    }
    private bool ShouldSerializeLevel() { return LevelSpecified; }
    private void ResetLevel() { LevelSpecified = false; }

    /// <summary>
    /// This is the last message's extension storage and is created only when requested with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
