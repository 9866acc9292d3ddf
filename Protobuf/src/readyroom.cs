/*
 * Declares protobuf-net message contracts for room invite, accept, reject, kick, authorize and
 * prepare-over exchanges. Each class only stores data and has no behaviour beyond its properties.
 * Every message carries an optional command number on field 1 and an optional command description
 * on field 999. When unset, each falls back to a per-class default, with the numbers running from
 * 198 through 207. The message's own payload fields start at field 2. The Specified,
 * ShouldSerialize and Reset members on each optional field let the serializer write only values
 * that were assigned or received, so a default read through a getter is not sent.
 */
namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInviteFriend4AcceptPlayerResponse")]
  public partial class PBInviteFriend4AcceptPlayerResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every optional backing field null, so each getter returns its class default until a
    /// value is assigned or deserialized.
    /// </summary>
    public PBInviteFriend4AcceptPlayerResponse() {}
    
    /// <summary>
    /// Null means unset. The getter then substitutes the class's description text while
    /// CmdDescSpecified stays false.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Tag 999 needs a two-byte key on the wire: 999 shifted left by 3 with wire type 2 gives 7994,
    /// which encodes as a two-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // The getter never yields null. An explicitly assigned empty string is kept and counts as
      // specified, because only null triggers the fallback.
      get { return _cmdDesc ?? "cd_invite_friend_4_accept"; }
      set { _cmdDesc = value; }
    }
    /// <summary>
    /// This is not a wire field. XmlIgnore and Browsable(false) hide the flag from XML
    /// serialization and designers, while it reports and controls whether _cmdDesc holds a value.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      // Acts only when the requested state differs from the current one. True on an unset field
      // copies the default text into _cmdDesc so it will be sent, and false on a set field clears
      // it back to null. Matching requests are ignored, so setting true never overwrites an
      // assigned value.
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    /// <summary>
    /// Follows the ShouldSerialize/Reset naming pattern that protobuf-net and System.ComponentModel
    /// look for. Being private, it is reached only by reflection, and it makes an unset field be
    /// skipped on output.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    /// <summary>
    /// Nullable, so an absent command can be told apart from an explicit value equal to the
    /// default.
    /// </summary>
    private int? _cmd;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. The default 198 takes two bytes, while any
    /// negative value takes ten because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // A fresh instance returns 198 here with CmdSpecified false, so nothing is written. After
      // Cmd = 198 the same value is returned, but CmdSpecified is true and tag 1 is written.
      get { return _cmd ?? 198; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      // On a fresh instance, CmdSpecified = true evaluates this.Cmd to 198 and stores it, turning
      // the default into an explicit value.
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    /// <summary>
    /// Clears _cmd to null through the Specified setter, which restores the 198 fallback and keeps
    /// tag 1 off the wire.
    /// </summary>
    private void ResetCmd() { CmdSpecified = false; }
    
    /// <summary>
    /// Has no fallback: it stays null until assigned, even though the contract marks it required.
    /// </summary>
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Readonly and created at construction, so InvitedPlayers is never null and has no setter.
    /// Callers and the deserializer add entries to this same list instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBStringStringEntry> _invitedPlayers = new global::System.Collections.Generic.List<global::Protobuf.PBStringStringEntry>();
    /// <summary>
    /// A repeated field without IsRequired. An empty list writes nothing for tag 3, and each
    /// PBStringStringEntry is written as its own length-delimited element under that tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"invitedPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBStringStringEntry> InvitedPlayers
    {
      get { return _invitedPlayers; }
    }
    /// <summary>
    /// Holds wire fields this contract does not declare; it stays null until the library asks for
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit IExtensible implementation delegates to Extensible.GetExtensionObject, which
    /// creates the store in this field only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInviteFriendResponse")]
  public partial class PBInviteFriendResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same optional-field layout as the previous message, with command 199 and its own description
    /// text as defaults.
    /// </summary>
    public PBInviteFriendResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_invite_friend"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Returns 199 while _cmd is null; that fallback alone does not make CmdSpecified true.
      get { return _cmd ?? 199; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      // Setting true on an unset field stores 199; setting false on a set field clears it,
      // whatever value it held.
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    /// <summary>
    /// Inviter, RoomId, RoomType and GameSize are all required in the contract. The two strings
    /// start as null and the two ints as 0.
    /// </summary>
    private string _inviter;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Inviter
    {
      get { return _inviter; }
      set { _inviter = value; }
    }
    private string _roomId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Unlike Cmd, this is a plain int, so zero cannot be told apart from never assigned. Having no
    /// Specified flag, it is written on every serialization.
    /// </summary>
    private int _roomType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RoomType
    {
      get { return _roomType; }
      set { _roomType = value; }
    }
    /// <summary>
    /// Behaves like _roomType: it reads 0 when absent and has no unset state.
    /// </summary>
    private int _gameSize;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"gameSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GameSize
    {
      get { return _gameSize; }
      set { _gameSize = value; }
    }
    /// <summary>
    /// Each instance keeps its own extension store, so unknown fields read into one message are not
    /// seen by another.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAcceptInviteRequest")]
  public partial class PBAcceptInviteRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries only command 200, its description and the room id on field 2.
    /// </summary>
    public PBAcceptInviteRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_accept_invite"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      // Setting CmdDescSpecified true here stores this class's fallback text as an explicit value,
      // so it is written on tag 999.
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Falls back to 200 when _cmd is null; an explicit 0 is kept and returned as 0.
      get { return _cmd ?? 200; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    /// <summary>
    /// Required room id. It is null if never assigned, and the class does not check its value.
    /// </summary>
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAcceptInviteRoomFullResponse")]
  public partial class PBAcceptInviteRoomFullResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs the room id with the acceptor string; the optional header defaults to 201 and its own
    /// description.
    /// </summary>
    public PBAcceptInviteRoomFullResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_reject_invite_room_full"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // 201 comes back only while _cmd is null; ResetCmd returns the field to that state.
      get { return _cmd ?? 201; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Field 3, required, with no fallback value.
    /// </summary>
    private string _acceptor;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"acceptor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Acceptor
    {
      get { return _acceptor; }
      set { _acceptor = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBKickFromPrepareRoomRequest")]
  public partial class PBKickFromPrepareRoomRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a room id and a second required string, with command 202 as the default header.
    /// </summary>
    public PBKickFromPrepareRoomRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_kick_from_prepare_room"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Returns 202 when _cmd is null; ResetCmd brings it back to that state.
      get { return _cmd ?? 202; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// String for field 3, null until set. The class stores it without checking it against RoomId.
    /// </summary>
    private string _beKicked;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beKicked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BeKicked
    {
      get { return _beKicked; }
      set { _beKicked = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRejectInviteRequest")]
  public partial class PBRejectInviteRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Room id plus the optional header, with command 203 as the default.
    /// </summary>
    public PBRejectInviteRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_reject_invite"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Falls back to 203 when unset.
      get { return _cmd ?? 203; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    /// <summary>
    /// Required field 2. Null stays null, because no fallback is applied here.
    /// </summary>
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRejectInviteResponse")]
  public partial class PBRejectInviteResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Response counterpart carrying the room id and the rejector string, with command 204 as the
    /// default.
    /// </summary>
    public PBRejectInviteResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_reject_invite"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Falls back to 204 when unset; CmdSpecified decides whether tag 1 is written.
      get { return _cmd ?? 204; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Required field 3 with no default; it remains null until assigned or read.
    /// </summary>
    private string _rejector;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rejector", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Rejector
    {
      get { return _rejector; }
      set { _rejector = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAuthorizeRequest")]
  public partial class PBAuthorizeRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Room id and the string on field 3, with command 205 as the default.
    /// </summary>
    public PBAuthorizeRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_authorize_for_room"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Falls back to 205 when unset.
      get { return _cmd ?? 205; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Required field 3 holding a string, null until assigned.
    /// </summary>
    private string _beAuthorized;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beAuthorized", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BeAuthorized
    {
      get { return _beAuthorized; }
      set { _beAuthorized = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBAuthorizeResponse")]
  public partial class PBAuthorizeResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no room id: its only payload is a single required string on field 2, with command 206 as
    /// the default.
    /// </summary>
    public PBAuthorizeResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_authorize_for_room"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Falls back to 206 when unset.
      get { return _cmd ?? 206; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    /// <summary>
    /// Takes field 2 here but field 3 in PBAuthorizeRequest. Tags are scoped per message, so the
    /// two do not clash, but bytes from one type cannot be read as the other.
    /// </summary>
    private string _beAuthorized;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beAuthorized", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string BeAuthorized
    {
      get { return _beAuthorized; }
      set { _beAuthorized = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBPrepareOverRequest")]
  public partial class PBPrepareOverRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Room id alone behind the optional header, with command 207 as the default.
    /// </summary>
    public PBPrepareOverRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_prepare_over"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return this._cmdDesc != null; }
      set { if(value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Falls back to 207 when unset, the highest default command number among these classes.
      get { return _cmd ?? 207; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return this._cmd != null; }
      set { if(value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }
    
    /// <summary>
    /// Required field 2; a null value is kept as null by the property.
    /// </summary>
    private string _roomId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string RoomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// Unknown fields received for this message are kept here rather than dropped, so they can be
    /// written back on output.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
