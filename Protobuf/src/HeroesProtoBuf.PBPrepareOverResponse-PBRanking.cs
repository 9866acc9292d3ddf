/*
 * Declares protobuf-net message contracts: a response to a "prepare over" command, a ranking-list
 * request and response, and the ranking entry nested inside that response. Each optional scalar is
 * held in a nullable backing field, so "never set" is kept apart from "set to the default value".
 * Getters hide that difference by returning a fallback. The matching Specified property and the
 * ShouldSerialize/Reset pair let the serializer write only fields that were set. Field 1 (cmd) and
 * field 999 (cmdDesc) give each message its own default command number and description. Each class
 * also keeps an extension object for wire fields its contract does not declare.
 */
namespace Protobuf {

  /// <summary>
  /// Response message whose defaults are command 208 and description "cd_prepare_over". It carries
  /// an optional flag and a required wait time.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBPrepareOverResponse")]
  public class PBPrepareOverResponse : global::ProtoBuf.IExtensible {
    public PBPrepareOverResponse() {}

    /// <summary>
    /// Null means the description was never set or was cleared. The getter then falls back to the
    /// default text, but that text is not written to the wire.
    /// </summary>
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      // Reading the fallback does not store it, so CmdDescSpecified stays false after a plain
      // read.
      get { return _cmdDesc ?? "cd_prepare_over"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return this._cmdDesc != null; }
      set {
        // The condition is true only when the requested state differs from the current one, so
        // setting the flag to the state it already has changes nothing.
        if (value == (this._cmdDesc == null))
        {
          // Turning the flag on while unset stores the current getter result, which is the
          // default. Example: on a new object, CmdDescSpecified = true stores "cd_prepare_over",
          // so that text is now serialized. Turning it off stores null, so the field is skipped
          // again.
          this._cmdDesc = value ? this.CmdDesc : (string)null;
        }
      }
    }
    /// <summary>
    /// protobuf-net and System.ComponentModel find ShouldSerializeX and ResetX by name through
    /// reflection, so they work while private. Renaming the property without renaming these breaks
    /// the link, and the field would then be written even when unset.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    /// <summary>
    /// Unset returns 208. Assigning 208 explicitly is different: it makes CmdSpecified true and
    /// puts the value on the wire.
    /// </summary>
    private int? _cmd;
    /// <summary>
    /// TwosComplement is plain varint encoding, so a negative cmd would take ten bytes on the wire
    /// instead of a few.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      get { return _cmd ?? 208; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return this._cmd != null; }
      set {
        if (value == (this._cmd == null))
        {
          this._cmd = value ? this.Cmd : (int?)null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// Unset and explicitly false both read as false through IsSingle. Only IsSingleSpecified tells
    /// them apart, and only an explicit assignment sends the field.
    /// </summary>
    private bool? _isSingle;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"is_single", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsSingle {
      get { return _isSingle ?? default(bool); }
      set { _isSingle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IsSingleSpecified {
      get { return this._isSingle != null; }
      set {
        if (value == (this._isSingle == null))
        {
          this._isSingle = value ? this.IsSingle : (bool?)null;
        }
      }
    }
    private bool ShouldSerializeIsSingle() { return IsSingleSpecified; }
    private void ResetIsSingle() { IsSingleSpecified = false; }

    /// <summary>
    /// A plain long marked IsRequired has no Specified pair. It is written on every serialization,
    /// including when it holds 0 because nothing assigned it.
    /// </summary>
    private long _waitTime;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"waitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long WaitTime {
      get { return _waitTime; }
      set { _waitTime = value; }
    }
    /// <summary>
    /// Holds wire fields that the contract does not declare. It stays null until something asks for
    /// it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation: the method is reachable only through an IExtensible
    /// reference. The shared helper creates and stores the extension through the ref argument when
    /// asked.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request that carries only its command identity: number 232 and description "re_ranking_list"
  /// unless overridden. Neither field goes on the wire unless it is assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRankingListRequest")]
  public class PBRankingListRequest : global::ProtoBuf.IExtensible {
    public PBRankingListRequest() {}

    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "re_ranking_list"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return this._cmdDesc != null; }
      set {
        if (value == (this._cmdDesc == null))
        {
          // Same toggle as in the other messages: switching on while unset stores
          // "re_ranking_list".
          this._cmdDesc = value ? this.CmdDesc : (string)null;
        }
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      get { return _cmd ?? 232; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return this._cmd != null; }
      set {
        if (value == (this._cmd == null))
        {
          // Switching on while unset stores 232, so the default is then serialized explicitly.
          this._cmd = value ? this.Cmd : (int?)null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response to the ranking-list request, defaulting to command 233 and description
  /// "cd_ranking_list". It holds two ranking lists plus one PBRanking each for the pve and match
  /// sets. Field number 2 is not used.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRankingListResponse")]
  public class PBRankingListResponse : global::ProtoBuf.IExtensible {
    public PBRankingListResponse() {}

    private string _cmdDesc;
    [global::ProtoBuf.ProtoMemberAttribute(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc {
      get { return _cmdDesc ?? "cd_ranking_list"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified {
      get { return this._cmdDesc != null; }
      set {
        if (value == (this._cmdDesc == null))
        {
          // Switching on while unset stores "cd_ranking_list".
          this._cmdDesc = value ? this.CmdDesc : (string)null;
        }
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd {
      get { return _cmd ?? 233; }
      set { _cmd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified {
      get { return this._cmd != null; }
      set {
        if (value == (this._cmd == null))
        {
          // Switching on while unset stores 233.
          this._cmd = value ? this.Cmd : (int?)null;
        }
      }
    }
    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// Read-only and created at construction, so the list is never null and callers add to it
    /// rather than replace it. Each element is written as its own repeated field 3 entry, and an
    /// empty list writes nothing. During deserialization entries are appended to this same
    /// instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBRanking> _pveRanking = new global::System.Collections.Generic.List<global::Protobuf.PBRanking>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"pve_ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBRanking> PveRanking {
      get { return _pveRanking; }
    }

    /// <summary>
    /// Null when absent. The DefaultValue(null) attribute marks null as the default, and a null
    /// sub-message is not written.
    /// </summary>
    private global::Protobuf.PBRanking _pveSelf;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"pve_self", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protobuf.PBRanking PveSelf {
      get { return _pveSelf; }
      set { _pveSelf = value; }
    }

    /// <summary>
    /// Same ownership rules as the pve list: fixed instance, elements appended when reading,
    /// nothing written when empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBRanking> _matchRanking = new global::System.Collections.Generic.List<global::Protobuf.PBRanking>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"match_ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBRanking> MatchRanking {
      get { return _matchRanking; }
    }

    /// <summary>
    /// Separate from the match_ranking list, and null when the message carries no match_self entry.
    /// </summary>
    private global::Protobuf.PBRanking _matchSelf;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"match_self", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protobuf.PBRanking MatchSelf {
      get { return _matchSelf; }
      set { _matchSelf = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One ranking row. Every field is optional, and unset numbers read as 0 and unset strings as an
  /// empty string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRanking")]
  public class PBRanking : global::ProtoBuf.IExtensible {
    public PBRanking() {}

    /// <summary>
    /// An unset index reads as 0, the same as an explicit 0. Use IndexSpecified to tell them apart.
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IndexSpecified {
      get { return this._index != null; }
      set {
        if (value == (this._index == null))
        {
          // Switching on while unset stores 0, so an explicit 0 is sent.
          this._index = value ? this.Index : (int?)null;
        }
      }
    }
    private bool ShouldSerializeIndex() { return IndexSpecified; }
    private void ResetIndex() { IndexSpecified = false; }

    /// <summary>
    /// The getter returns an empty string when unset. Callers that need to tell "no uid" from an
    /// empty uid must check UidSpecified.
    /// </summary>
    private string _uid;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Uid {
      get { return _uid ?? ""; }
      set { _uid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UidSpecified {
      get { return this._uid != null; }
      set {
        if (value == (this._uid == null))
        {
          // Switching on while unset stores an empty string, which is then serialized as a
          // present, zero-length field.
          this._uid = value ? this.Uid : (string)null;
        }
      }
    }
    private bool ShouldSerializeUid() { return UidSpecified; }
    private void ResetUid() { UidSpecified = false; }

    /// <summary>
    /// Same null-versus-fallback rule as Uid.
    /// </summary>
    private string _nickName;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NickName {
      get { return _nickName ?? ""; }
      set { _nickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NickNameSpecified {
      get { return this._nickName != null; }
      set {
        if (value == (this._nickName == null))
        {
          this._nickName = value ? this.NickName : (string)null;
        }
      }
    }
    private bool ShouldSerializeNickName() { return NickNameSpecified; }
    private void ResetNickName() { NickNameSpecified = false; }

    /// <summary>
    /// Same null-versus-fallback rule as Uid.
    /// </summary>
    private string _icon;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Icon {
      get { return _icon ?? ""; }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IconSpecified {
      get { return this._icon != null; }
      set {
        if (value == (this._icon == null))
        {
          this._icon = value ? this.Icon : (string)null;
        }
      }
    }
    private bool ShouldSerializeIcon() { return IconSpecified; }
    private void ResetIcon() { IconSpecified = false; }

    /// <summary>
    /// Unset reads as 0. Assigning 0 explicitly marks the field as present on the wire.
    /// </summary>
    private int? _gameType;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GameType {
      get { return _gameType ?? default(int); }
      set { _gameType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameTypeSpecified {
      get { return this._gameType != null; }
      set {
        if (value == (this._gameType == null))
        {
          this._gameType = value ? this.GameType : (int?)null;
        }
      }
    }
    private bool ShouldSerializeGameType() { return GameTypeSpecified; }
    private void ResetGameType() { GameTypeSpecified = false; }

    /// <summary>
    /// Counter field with the usual nullable pattern, reading 0 when unset.
    /// </summary>
    private int? _fightTimes;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"fightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FightTimes {
      get { return _fightTimes ?? default(int); }
      set { _fightTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool FightTimesSpecified {
      get { return this._fightTimes != null; }
      set {
        if (value == (this._fightTimes == null))
        {
          this._fightTimes = value ? this.FightTimes : (int?)null;
        }
      }
    }
    private bool ShouldSerializeFightTimes() { return FightTimesSpecified; }
    private void ResetFightTimes() { FightTimesSpecified = false; }

    /// <summary>
    /// Counter field with the usual nullable pattern, reading 0 when unset.
    /// </summary>
    private int? _sucTimes;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"sucTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SucTimes {
      get { return _sucTimes ?? default(int); }
      set { _sucTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SucTimesSpecified {
      get { return this._sucTimes != null; }
      set {
        if (value == (this._sucTimes == null))
        {
          this._sucTimes = value ? this.SucTimes : (int?)null;
        }
      }
    }
    private bool ShouldSerializeSucTimes() { return SucTimesSpecified; }
    private void ResetSucTimes() { SucTimesSpecified = false; }

    /// <summary>
    /// Nullable like the other counters. Because of TwosComplement, a negative value would cost ten
    /// bytes on the wire.
    /// </summary>
    private int? _winningStreak;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"winningStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int WinningStreak {
      get { return _winningStreak ?? default(int); }
      set { _winningStreak = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool WinningStreakSpecified {
      get { return this._winningStreak != null; }
      set {
        if (value == (this._winningStreak == null))
        {
          this._winningStreak = value ? this.WinningStreak : (int?)null;
        }
      }
    }
    private bool ShouldSerializeWinningStreak() { return WinningStreakSpecified; }
    private void ResetWinningStreak() { WinningStreakSpecified = false; }

    /// <summary>
    /// Nullable like the other counters, reading 0 when unset.
    /// </summary>
    private int? _racePoints;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"racePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RacePoints {
      get { return _racePoints ?? default(int); }
      set { _racePoints = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RacePointsSpecified {
      get { return this._racePoints != null; }
      set {
        if (value == (this._racePoints == null))
        {
          this._racePoints = value ? this.RacePoints : (int?)null;
        }
      }
    }
    private bool ShouldSerializeRacePoints() { return RacePointsSpecified; }
    private void ResetRacePoints() { RacePointsSpecified = false; }
    /// <summary>
    /// Keeps fields from the wire that this contract does not declare, so they are not dropped when
    /// the row is deserialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
