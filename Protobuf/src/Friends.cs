/*
 * Defines protobuf-net message contracts for friend invite notices, invite replies, friend
 * deletion and player lookup by nickname. Each class maps its properties to numbered wire fields.
 * Optional scalar fields keep null in a private backing field while unset. Getters hide that null
 * behind a default, and a Specified / ShouldSerialize / Reset trio per field means only assigned
 * fields get written. Every message has a string at tag 999 and an int at tag 1 with its own
 * default, and keeps fields it does not declare in an extension object. The classes share no state
 * and need no call order.
 */
using ProtoBuf;
using System;

namespace Protobuf {
  /// <summary>
  /// Carries an invite id and the inviter's uid and nickname; a freshly constructed instance writes
  /// none of its fields until properties are assigned or marked specified.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBNoticeAddFriendResponse")]
  public class PBNoticeAddFriendResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null in each backing field means absent on the wire; the getters never return that null, so
    /// presence has to be read through the matching Specified property.
    /// </summary>
    private string _cmdDesc;
    private int? _cmd;
    private string _inviteId;
    private string _inviterUid;
    private string _inviterNickname;
    /// <summary>
    /// Holds wire fields this contract does not declare so they survive a decode and re-encode;
    /// stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net matches members by tag number, not by name, so changing 999 or any other tag
    /// breaks compatibility with peers already using this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // An unset field reads as this class's fixed string, but that default is not encoded;
      // assigning any value, even the same text, makes the field present and encoded.
      get { return _cmdDesc ?? "cd_notice_add_friend"; }
      // Assigning null puts the field back into the unset state, exactly as CmdDescSpecified =
      // false does.
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // Acts only when the requested state differs from the current one: true on an unset field
      // stores the current default so it becomes present, false clears it to null, and repeating
      // the current state changes nothing.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX methods by name through reflection, so these stay
    /// private yet still decide whether each field is written.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    /// <summary>
    /// Clears the field through the Specified setter, leaving the getter to return its default
    /// again.
    /// </summary>
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Example: a new instance reads Cmd as 39 with CmdSpecified false and omits tag 1; after Cmd
      // = 39 the value reads the same but tag 1 is now encoded.
      get { return _cmd ?? 39; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      // The int? cast lets the conditional combine the int default with null in one expression.
      set { if (value == (_cmd == null)) _cmd = value ? (int?)Cmd : null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invite_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviteId
    {
      // Reading cannot tell an unset id from one explicitly set to an empty string;
      // InviteIdSpecified is the only way to see the difference.
      get { return _inviteId ?? ""; }
      set { _inviteId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InviteIdSpecified
    {
      get { return _inviteId != null; }
      set { if (value == (_inviteId == null)) _inviteId = value ? InviteId : null; }
    }
    private bool ShouldSerializeInviteId() { return InviteIdSpecified; }
    private void ResetInviteId() { InviteIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inviter_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviterUid
    {
      get { return _inviterUid ?? ""; }
      set { _inviterUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InviterUidSpecified
    {
      get { return _inviterUid != null; }
      set { if (value == (_inviterUid == null)) _inviterUid = value ? InviterUid : null; }
    }
    private bool ShouldSerializeInviterUid() { return InviterUidSpecified; }
    private void ResetInviterUid() { InviterUidSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"inviter_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviterNickname
    {
      get { return _inviterNickname ?? ""; }
      set { _inviterNickname = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InviterNicknameSpecified
    {
      get { return _inviterNickname != null; }
      set { if (value == (_inviterNickname == null)) _inviterNickname = value ? InviterNickname : null; }
    }
    private bool ShouldSerializeInviterNickname() { return InviterNicknameSpecified; }
    private void ResetInviterNickname() { InviterNicknameSpecified = false; }

    /// <summary>
    /// Explicit interface member that protobuf-net calls to store or fetch unknown fields;
    /// Extensible creates the object into extensionObject only when createIfMissing is true.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Same optional-field pattern as PBNoticeAddFriendResponse, with an int result at tag 4 where
  /// that class has the nickname; Cmd defaults to 40.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBReplyPBAddFriendRequest")]
  public class PBReplyPBAddFriendRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    private int? _cmd;
    private string _inviteId;
    private string _inviterUid;
    /// <summary>
    /// Result declares no explicit default, so an unset result reads as 0.
    /// </summary>
    private int? _result;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_reply_add_friend"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? 40; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? (int?)Cmd : null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invite_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviteId
    {
      get { return _inviteId ?? ""; }
      set { _inviteId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InviteIdSpecified
    {
      get { return _inviteId != null; }
      set { if (value == (_inviteId == null)) _inviteId = value ? InviteId : null; }
    }
    private bool ShouldSerializeInviteId() { return InviteIdSpecified; }
    private void ResetInviteId() { InviteIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inviter_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviterUid
    {
      get { return _inviterUid ?? ""; }
      set { _inviterUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InviterUidSpecified
    {
      get { return _inviterUid != null; }
      set { if (value == (_inviterUid == null)) _inviterUid = value ? InviterUid : null; }
    }
    private bool ShouldSerializeInviterUid() { return InviterUidSpecified; }
    private void ResetInviterUid() { InviterUidSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      // A 0 here can mean sent as 0 or not sent at all; only ResultSpecified separates the two.
      get { return _result ?? default(int); }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResultSpecified
    {
      get { return _result != null; }
      set { if (value == (_result == null)) _result = value ? (int?)Result : null; }
    }
    private bool ShouldSerializeResult() { return ResultSpecified; }
    private void ResetResult() { ResultSpecified = false; }

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Tags are numbered per class: InviterNickname is tag 2 here but tag 4 in
  /// PBNoticeAddFriendResponse, and Result is tag 3 here but tag 4 in PBReplyPBAddFriendRequest, so
  /// fields cannot be copied between these messages by tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBReplyPBAddFriendResponse")]
  public class PBReplyPBAddFriendResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    private int? _cmd;
    private string _inviterNickname;
    private int? _result;
    /// <summary>
    /// Reference-typed sub-message with no Specified pair: null alone marks it absent.
    /// </summary>
    private Protobuf.PBUserGameData _friendInfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_reply_add_friend"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset Cmd reads as 41 in this class.
      get { return _cmd ?? 41; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? (int?)Cmd : null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inviter_nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string InviterNickname
    {
      get { return _inviterNickname ?? ""; }
      set { _inviterNickname = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool InviterNicknameSpecified
    {
      get { return _inviterNickname != null; }
      set { if (value == (_inviterNickname == null)) _inviterNickname = value ? InviterNickname : null; }
    }
    private bool ShouldSerializeInviterNickname() { return InviterNicknameSpecified; }
    private void ResetInviterNickname() { InviterNicknameSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _result ?? default(int); }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResultSpecified
    {
      get { return _result != null; }
      set { if (value == (_result == null)) _result = value ? (int?)Result : null; }
    }
    private bool ShouldSerializeResult() { return ResultSpecified; }
    private void ResetResult() { ResultSpecified = false; }

    /// <summary>
    /// DefaultValue(null) records null as the default; protobuf-net writes nothing for a null
    /// member, and when tag 4 is present on decode this property is filled with a PBUserGameData
    /// instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friend_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protobuf.PBUserGameData FriendInfo
    {
      // Returns the stored object itself, so edits made through the returned reference change this
      // message.
      get { return _friendInfo; }
      set { _friendInfo = value; }
    }

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Request holding a single friend uid at tag 2; Cmd defaults to 42.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBDeleteFriendRequest")]
  public class PBDeleteFriendRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    private int? _cmd;
    private string _friendUid;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_delete_friend"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? 42; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? (int?)Cmd : null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FriendUid
    {
      // Once assigned, even an empty FriendUid counts as present and is encoded as a zero-length
      // string instead of being omitted.
      get { return _friendUid ?? ""; }
      set { _friendUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FriendUidSpecified
    {
      get { return _friendUid != null; }
      set { if (value == (_friendUid == null)) _friendUid = value ? FriendUid : null; }
    }
    private bool ShouldSerializeFriendUid() { return FriendUidSpecified; }
    private void ResetFriendUid() { FriendUidSpecified = false; }

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Response with the friend uid at tag 2 and an int result at tag 3; Cmd defaults to 43.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBdeleteFriendResponse")]
  public class PBdeleteFriendResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    private int? _cmd;
    private string _friendUid;
    private int? _result;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_delete_friend"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Unset Cmd reads as 43 in this class.
      get { return _cmd ?? 43; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? (int?)Cmd : null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FriendUid
    {
      get { return _friendUid ?? ""; }
      set { _friendUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FriendUidSpecified
    {
      get { return _friendUid != null; }
      set { if (value == (_friendUid == null)) _friendUid = value ? FriendUid : null; }
    }
    private bool ShouldSerializeFriendUid() { return FriendUidSpecified; }
    private void ResetFriendUid() { FriendUidSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Result
    {
      get { return _result ?? default(int); }
      set { _result = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ResultSpecified
    {
      get { return _result != null; }
      // Setting ResultSpecified to true on an unset result stores 0, so tag 3 is then sent
      // carrying 0.
      set { if (value == (_result == null)) _result = value ? (int?)Result : null; }
    }
    private bool ShouldSerializeResult() { return ResultSpecified; }
    private void ResetResult() { ResultSpecified = false; }

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Request holding the nickname search text at tag 2; Cmd defaults to 44.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBQueryPlayerByNicknameRequest")]
  public class PBQueryPlayerByNicknameRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    private int? _cmd;
    private string _nicknameLike;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_query_player"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? 44; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? (int?)Cmd : null; }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname_like", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NicknameLike
    {
      // No trimming or length check happens here; the string is stored and sent exactly as
      // assigned.
      get { return _nicknameLike ?? ""; }
      set { _nicknameLike = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NicknameLikeSpecified
    {
      get { return _nicknameLike != null; }
      set { if (value == (_nicknameLike == null)) _nicknameLike = value ? NicknameLike : null; }
    }
    private bool ShouldSerializeNicknameLike() { return NicknameLikeSpecified; }
    private void ResetNicknameLike() { NicknameLikeSpecified = false; }

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same field layout as the other messages with the backing fields declared next to their
  /// properties; the response carries a repeated list of PBPlayerFind at tag 2, and Cmd defaults to
  /// 45.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBQueryPlayerByNicknameResponse")]
  public class PBQueryPlayerByNicknameResponse : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_query_player"; }
      set { _cmdDesc = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // this.CmdDesc and the (string)null cast behave exactly like the shorter form used in the
      // other classes.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }

    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }


    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? (int)45; }
      set { _cmd = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      // Here the conversion of this.Cmd to int? is implicit, because the null branch already
      // carries the int? type.
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }


    /// <summary>
    /// The list is created once and never replaced, so Result is never null; decoding adds entries
    /// to this instance, and callers add or clear items in place rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBPlayerFind> _result = new global::System.Collections.Generic.List<global::Protobuf.PBPlayerFind>();
    /// <summary>
    /// No Specified pair exists for this field: an empty list writes no tag-2 entries, so an empty
    /// result and an absent field look the same on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBPlayerFind> Result
    {
      get { return _result; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension storage as the other messages, kept in this class's own extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
