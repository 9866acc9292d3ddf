/*
 * Defines protobuf-net message contracts for fight-info list, full fight-info, hero-list and
 * lobby-chat requests and responses. Each class only holds data, and protobuf-net reads and writes
 * it by the field numbers in its attributes. Every optional scalar sits in a nullable backing
 * field where null means absent: the getter then returns a fallback, and the matching Specified
 * property, ShouldSerialize method and Reset method all use that null check, so only values that
 * were assigned or read from the wire get written. Each message carries a text tag on field 999
 * and an integer on field 1 with per-class fallbacks, and in the three shown pairs the response's
 * cmd fallback is its request's plus one. Repeated fields are get-only lists, and each class keeps
 * an extension store through IExtensible.
 */
namespace Protobuf {
  /// <summary>
  /// Serializable lets .NET formatters handle the object, and ProtoContract's Name sets the message
  /// name used in schemas apart from the C# class name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFightSimpleInfoListRequest")]
  public class PBFightSimpleInfoListRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null means cmdDesc was never assigned or read from the wire. The getter then yields the
    /// fallback text without storing it, so only reading CmdDesc never makes the field serialized.
    /// </summary>
    private string _cmdDesc;
    /// <summary>
    /// Written under field number 999 as a length-delimited UTF-8 string, and IsRequired=false lets
    /// a message without it still be read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "re_fight_info_list"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      // The setter acts only when it would change the present/absent state. For example, with
      // _cmdDesc null, setting true stores the current getter result, the fallback text, making it
      // explicit. With a value stored, setting false clears it back to null. Setting true on a
      // present field or false on an absent one does nothing.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    /// <summary>
    /// protobuf-net finds these private methods by name: ShouldSerializeCmdDesc skips writing while
    /// the field is null, and ResetCmdDesc returns it to null.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    /// <summary>
    /// Assigning Cmd = 32 still marks it present and gets it written, because presence is the null
    /// test and not a comparison with the fallback.
    /// </summary>
    private int? _cmd;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so a negative value is sign-extended and
    /// takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      get { return _cmd ?? 32; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private int? _pag;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Pag {
      // Pag reads 0 both when unset and when set to 0, and only PagSpecified tells the two cases
      // apart.
      get { return _pag ?? default(int); }
      set { _pag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PagSpecified {
      get { return _pag != null; }
      set { if (value == (_pag == null)) _pag = value ? this.Pag : default(int?); }
    }
    private bool ShouldSerializePag() { return PagSpecified; }
    private void ResetPag() { PagSpecified = false; }

    private string _uid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Uid {
      // An unset uid reads as "". Assigning "" marks it present and writes a zero-length string,
      // while assigning null makes it absent again.
      get { return _uid ?? ""; }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UidSpecified {
      get { return _uid != null; }
      set { if (value == (_uid == null)) _uid = value ? this.Uid : default(string); }
    }
    private bool ShouldSerializeUid() { return UidSpecified; }
    private void ResetUid() { UidSpecified = false; }

    /// <summary>
    /// Starts null. GetExtensionObject with createIfMissing false returns null until something is
    /// stored, and with true it creates the store that protobuf-net uses to keep fields it does not
    /// recognise so they are written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Shares the cmdDesc/cmd/pag layout of PBFightSimpleInfoListRequest, but carries a list of
  /// PBFightSimpleInfoProperty on field 3 instead of uid.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFightSimpleInfoListResponse")]
  public class PBFightSimpleInfoListResponse : global::ProtoBuf.IExtensible {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "cd_fight_info_list"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      // The fallback 33 differs from the request's 32, so an instance whose cmd was never set
      // still reads a value distinct from the request's.
      get { return _cmd ?? 33; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private int? _pag;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Pag {
      get { return _pag ?? default(int); }
      set { _pag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PagSpecified {
      get { return _pag != null; }
      set { if (value == (_pag == null)) _pag = value ? this.Pag : default(int?); }
    }
    private bool ShouldSerializePag() { return PagSpecified; }
    private void ResetPag() { PagSpecified = false; }

    /// <summary>
    /// Created eagerly and readonly, so SimpleInfo is never null and has no setter. Deserialising
    /// adds each incoming element to this same list, so reading into an instance that already holds
    /// items keeps the old ones ahead of the new.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protobuf.PBFightSimpleInfoProperty> _simpleInfo = new global::System.Collections.Generic.List<Protobuf.PBFightSimpleInfoProperty>();
    /// <summary>
    /// A repeated field has no Specified pair: an empty list writes no field 3 entries, and each
    /// element is written as its own length-delimited entry.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protobuf.PBFightSimpleInfoProperty> SimpleInfo {
      get { return _simpleInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Like the list request, but it identifies its target by a string gameId on field 2 instead of a
  /// page number and uid.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFightAllInfoRequest")]
  public class PBFightAllInfoRequest : global::ProtoBuf.IExtensible {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "re_fight_all_info"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      // Falls back to 34 when no cmd was assigned or read.
      get { return _cmd ?? 34; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _gameId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId {
      // An absent gameId reads as "", so callers cannot tell missing from empty without
      // GameIdSpecified.
      get { return _gameId ?? ""; }
      set { _gameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified {
      get { return _gameId != null; }
      set { if (value == (_gameId == null)) _gameId = value ? this.GameId : default(string); }
    }
    private bool ShouldSerializeGameId() { return GameIdSpecified; }
    private void ResetGameId() { GameIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the same cmdDesc/cmd/gameId layout as PBFightAllInfoRequest, plus a nested
  /// PBFightBaseInfoProperty on field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFightAllInfoResponse")]
  public class PBFightAllInfoResponse : global::ProtoBuf.IExtensible {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "cd_fight_all_info"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      // Falls back to 35, one above the request's 34.
      get { return _cmd ?? 35; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _gameId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId {
      get { return _gameId ?? ""; }
      set { _gameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified {
      get { return _gameId != null; }
      set { if (value == (_gameId == null)) _gameId = value ? this.GameId : default(string); }
    }
    private bool ShouldSerializeGameId() { return GameIdSpecified; }
    private void ResetGameId() { GameIdSpecified = false; }

    /// <summary>
    /// No Specified pair here: a null reference itself marks the field absent, and protobuf-net
    /// writes nothing for field 3 while it is null.
    /// </summary>
    private Protobuf.PBFightBaseInfoProperty _info;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protobuf.PBFightBaseInfoProperty Info
    {
      // May return null after construction or after reading a message without field 3, so callers
      // must check it before using its members.
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has no payload fields beyond cmdDesc and cmd. A freshly built instance with neither Specified
  /// flag set therefore serialises to zero bytes, apart from any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroListRequest")]
  public class PBHeroListRequest : global::ProtoBuf.IExtensible {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "re_hero_list_info"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      // Falls back to 36 when the wire carried no field 1.
      get { return _cmd ?? 36; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns two independent lists of strings on fields 2 and 3 alongside the usual cmdDesc and
  /// cmd.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBHeroListResponse")]
  public class PBHeroListResponse : global::ProtoBuf.IExtensible {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "cd_hero_list_info"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      // Falls back to 37, one above the request's 36.
      get { return _cmd ?? 37; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// Readonly and created eagerly, so FreeHeros is never null. Each string goes out as its own
    /// field 2 entry, and an empty list writes none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _freeHeros = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"free_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> FreeHeros {
      get { return _freeHeros; }
    }

    /// <summary>
    /// Kept separate from FreeHeros on field 3. Nothing here stops the same string appearing in
    /// both lists or twice in one, and deserialisation appends to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _buyHeros = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"buy_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> BuyHeros {
      get { return _buyHeros; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a chat payload of type, target uid and message text on fields 2 to 4, each optional
  /// with its own presence flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBLobbyChatRequest")]
  public class PBLobbyChatRequest : global::ProtoBuf.IExtensible {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "re_lobby_chat"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : default(string); }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      // The fallback here is 1, not part of the 32 to 37 run used by the other messages in this
      // namespace.
      get { return _cmd ?? 1; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : default(int?); }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private int? _type;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Type {
      // An unset type reads as 0, the same as an explicit 0, so TypeSpecified is the only way to
      // tell whether the sender supplied it.
      get { return _type ?? default(int); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TypeSpecified {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.Type : default(int?); }
    }
    private bool ShouldSerializeType() { return TypeSpecified; }
    private void ResetType() { TypeSpecified = false; }

    private string _tUid;
    /// <summary>
    /// The wire and schema name is t_uid, while the C# property is TUid. Renaming the property
    /// leaves the contract alone, but changing Name or the number 3 breaks compatibility with
    /// existing peers.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"t_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string TUid {
      get { return _tUid ?? ""; }
      set { _tUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TUidSpecified {
      get { return _tUid != null; }
      set { if (value == (_tUid == null)) _tUid = value ? this.TUid : default(string); }
    }
    private bool ShouldSerializeTUid() { return TUidSpecified; }
    private void ResetTUid() { TUidSpecified = false; }

    private string _chatMsg;
    /// <summary>
    /// Written as length-delimited UTF-8 on field 4, with no length limit applied in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"chat_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ChatMsg {
      // Unset and empty text both read as "" here. Assigning "" still counts as present and is
      // sent as a zero-length field.
      get { return _chatMsg ?? ""; }
      set { _chatMsg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ChatMsgSpecified {
      get { return _chatMsg != null; }
      set { if (value == (_chatMsg == null)) _chatMsg = value ? this.ChatMsg : default(string); }
    }
    private bool ShouldSerializeChatMsg() { return ChatMsgSpecified; }
    private void ResetChatMsg() { ChatMsgSpecified = false; }

    /// <summary>
    /// Holds unknown fields read into a chat request until they are written back out. It stays null
    /// while GetExtensionObject is only called with createIfMissing false.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
