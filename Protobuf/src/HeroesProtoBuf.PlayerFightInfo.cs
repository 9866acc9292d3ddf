/*
 * Defines the protobuf-net message contracts for a player fight-info exchange: a per-fight summary
 * record, a request that carries a command number and map and player ids, and a response that
 * carries base info, heroes, race counts and per-game-type statistics. Every optional scalar sits
 * in a nullable backing field, so presence is tracked apart from value. A getter falls back to a
 * default when the field is unset, and the matching Specified, ShouldSerialize and Reset members
 * expose, test and clear that presence. Repeated fields are read-only lists created with the
 * object, and each class keeps an extension slot for fields it does not recognise.
 */
using System;
using Sys = System;
using Rns = ProtoBuf;
using Rsc = ProtoBuf;
using ComponentModel = System.ComponentModel;
using Diag = System.Diagnostics;
using System.Collections.Generic;
using Gcc = System.CodeDom.Compiler.GeneratedCodeAttribute;


#pragma warning disable 1591


namespace Protobuf
{
  /// <summary>
  /// Summary of one fight, encoded under the contract name PBFightSimpleInfoProperty. The numbers
  /// in the ProtoMember attributes (1 to 13) are the wire tags, so renumbering a member breaks
  /// compatibility with data encoded before the change.
  /// </summary>
  [Sys.Serializable, Rns.ProtoContract(Name=@"PBFightSimpleInfoProperty")]
  public class PBFightSimpleInfoProperty : Rns.IExtensible
  {
    public PBFightSimpleInfoProperty() {}
    
    /// <summary>
    /// Null means the field was absent or cleared, which is kept apart from an explicit 0.
    /// </summary>
    private int? _type;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative int costs ten bytes on the wire.
    /// </summary>
    [Rns.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = Rns.DataFormat.TwosComplement)]
    public int Type
    {
      // An unset field reads as 0, so Type alone cannot tell absent from an explicit 0; check
      // TypeSpecified for that.
      get { return _type?? default(int); }
      set { _type = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
    /// grids, because it only mirrors whether _type is null.
    /// </summary>
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool TypeSpecified
    {
      get { return _type != null; }
      set
      {
        // The body runs only when the requested state differs from the current one. Setting true
        // on an unset field stores this.Type, which is 0, so the field becomes an explicit 0.
        // Setting false clears it to null. Setting the state it already has does nothing, so an
        // existing value survives.
        if (value == (_type == null))
          _type = value ? this.Type : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeType by its name and writes tag 1 only when it returns
    /// true. An unset field is therefore left out of the encoding entirely.
    /// </summary>
    private bool ShouldSerializeType() { return TypeSpecified; }
    /// <summary>
    /// Clears presence through the Specified setter, which leaves the backing field null.
    /// </summary>
    private void ResetType() { TypeSpecified = false; }
    
    /// <summary>
    /// Uses the default bool format, a varint holding 0 or 1. An unset field reads as false, so
    /// WinSpecified is the only way to tell a loss from a missing result.
    /// </summary>
    private bool? _win;
    [Rns.ProtoMember(2, IsRequired = false, Name=@"win", DataFormat = Rns.DataFormat.Default)]
    public bool Win
    {
      get { return _win?? default(bool); }
      set { _win = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool WinSpecified
    {
      get { return _win != null; }
      set
      {
        if (value == (_win == null))
          _win = value ? this.Win : (bool?)null;
      }
    }
    private bool ShouldSerializeWin() { return WinSpecified; }
    private void ResetWin() { WinSpecified = false; }
    
    /// <summary>
    /// A 64-bit field, again written as a plain varint.
    /// </summary>
    private long? _playTime;
    [Rns.ProtoMember(3, IsRequired = false, Name=@"playTime", DataFormat = Rns.DataFormat.TwosComplement)]
    public long PlayTime
    {
      get { return _playTime?? default(long); }
      set { _playTime = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool PlayTimeSpecified
    {
      get { return _playTime != null; }
      set
      {
        if (value == (_playTime == null))
          _playTime = value ? this.PlayTime : (long?)null;
      }
    }
    private bool ShouldSerializePlayTime() { return PlayTimeSpecified; }
    private void ResetPlayTime() { PlayTimeSpecified = false; }
    
    private string _map;
    [Rns.ProtoMember(4, IsRequired = false, Name=@"map", DataFormat = Rns.DataFormat.Default)]
    public string Map
    {
      // An unset string reads as "", not null. Assigning null unsets the field; assigning "" makes
      // it present and sends an empty string.
      get { return _map?? ""; }
      set { _map = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool MapSpecified
    {
      get { return _map != null; }
      set
      {
        // On an unset field, MapSpecified = true stores "" from the getter, so an empty string
        // gets serialized.
        if (value == (_map == null))
          _map = value ? this.Map : (string)null;
      }
    }
    private bool ShouldSerializeMap() { return MapSpecified; }
    private void ResetMap() { MapSpecified = false; }
    
    private string _gameId;
    [Rns.ProtoMember(5, IsRequired = false, Name=@"gameId", DataFormat = Rns.DataFormat.Default)]
    public string GameId
    {
      get { return _gameId?? ""; }
      set { _gameId = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool GameIdSpecified
    {
      get { return _gameId != null; }
      set
      {
        if (value == (_gameId == null))
          _gameId = value ? this.GameId : (string)null;
      }
    }
    private bool ShouldSerializeGameId() { return GameIdSpecified; }
    private void ResetGameId() { GameIdSpecified = false; }
    
    private string _heroId;
    [Rns.ProtoMember(6, IsRequired = false, Name=@"heroId", DataFormat = Rns.DataFormat.Default)]
    public string HeroId
    {
      get { return _heroId?? ""; }
      set { _heroId = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool HeroIdSpecified
    {
      get { return _heroId != null; }
      set
      {
        if (value == (_heroId == null))
          _heroId = value ? this.HeroId : (string)null;
      }
    }
    private bool ShouldSerializeHeroId() { return HeroIdSpecified; }
    private void ResetHeroId() { HeroIdSpecified = false; }
    
    /// <summary>
    /// The list is created with the object and cannot be replaced, so it is never null.
    /// Deserializing appends one element per occurrence of tag 7. An empty list writes nothing,
    /// which is why it has no Specified member.
    /// </summary>
    private readonly List<string> _equip = new List<string>();
    [Rns.ProtoMember(7, Name=@"equip", DataFormat = Rns.DataFormat.Default)]
    public List<string> Equip
    {
      get { return _equip; }
    }
  
    /// <summary>
    /// Kill, Deaths, Assists and LastHitCount use the same nullable-with-presence pattern, under
    /// tags 8 to 11.
    /// </summary>
    private int? _kill;
    [Rns.ProtoMember(8, IsRequired = false, Name=@"kill", DataFormat = Rns.DataFormat.TwosComplement)]
    public int Kill
    {
      get { return _kill?? default(int); }
      set { _kill = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool KillSpecified
    {
      get { return _kill != null; }
      set
      {
        if (value == (_kill == null))
          _kill = value ? this.Kill : (int?)null;
      }
    }
    private bool ShouldSerializeKill() { return KillSpecified; }
    private void ResetKill() { KillSpecified = false; }
    
    private int? _deaths;
    [Rns.ProtoMember(9, IsRequired = false, Name=@"deaths", DataFormat = Rns.DataFormat.TwosComplement)]
    public int Deaths
    {
      get { return _deaths?? default(int); }
      set { _deaths = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool DeathsSpecified
    {
      get { return _deaths != null; }
      set
      {
        if (value == (_deaths == null))
          _deaths = value ? this.Deaths : (int?)null;
      }
    }
    private bool ShouldSerializeDeaths() { return DeathsSpecified; }
    private void ResetDeaths() { DeathsSpecified = false; }
    
    private int? _assists;
    [Rns.ProtoMember(10, IsRequired = false, Name=@"assists", DataFormat = Rns.DataFormat.TwosComplement)]
    public int Assists
    {
      get { return _assists?? default(int); }
      set { _assists = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool AssistsSpecified
    {
      get { return _assists != null; }
      set
      {
        if (value == (_assists == null))
          _assists = value ? this.Assists : (int?)null;
      }
    }
    private bool ShouldSerializeAssists() { return AssistsSpecified; }
    private void ResetAssists() { AssistsSpecified = false; }
    
    private int? _lastHitCount;
    [Rns.ProtoMember(11, IsRequired = false, Name=@"lastHitCount", DataFormat = Rns.DataFormat.TwosComplement)]
    public int LastHitCount
    {
      get { return _lastHitCount?? default(int); }
      set { _lastHitCount = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool LastHitCountSpecified
    {
      get { return _lastHitCount != null; }
      set
      {
        if (value == (_lastHitCount == null))
          _lastHitCount = value ? this.LastHitCount : (int?)null;
      }
    }
    private bool ShouldSerializeLastHitCount() { return LastHitCountSpecified; }
    private void ResetLastHitCount() { LastHitCountSpecified = false; }
    
    /// <summary>
    /// UserGoldAdd and UserExpAdd, tags 12 and 13, read as 0 when absent, just like the counters
    /// above them.
    /// </summary>
    private int? _userGoldAdd;
    [Rns.ProtoMember(12, IsRequired = false, Name=@"userGoldAdd", DataFormat = Rns.DataFormat.TwosComplement)]
    public int UserGoldAdd
    {
      get { return _userGoldAdd?? default(int); }
      set { _userGoldAdd = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool UserGoldAddSpecified
    {
      get { return _userGoldAdd != null; }
      set
      {
        if (value == (_userGoldAdd == null))
          _userGoldAdd = value ? this.UserGoldAdd : (int?)null;
      }
    }
    private bool ShouldSerializeUserGoldAdd() { return UserGoldAddSpecified; }
    private void ResetUserGoldAdd() { UserGoldAddSpecified = false; }
    
    private int? _userExpAdd;
    [Rns.ProtoMember(13, IsRequired = false, Name=@"userExpAdd", DataFormat = Rns.DataFormat.TwosComplement)]
    public int UserExpAdd
    {
      get { return _userExpAdd?? default(int); }
      set { _userExpAdd = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool UserExpAddSpecified
    {
      get { return _userExpAdd != null; }
      set
      {
        if (value == (_userExpAdd == null))
          _userExpAdd = value ? this.UserExpAdd : (int?)null;
      }
    }
    private bool ShouldSerializeUserExpAdd() { return UserExpAddSpecified; }
    private void ResetUserExpAdd() { UserExpAddSpecified = false; }
    /// <summary>
    /// Holds fields with unknown tags that were met while deserializing, so they can be written
    /// back out instead of lost.
    /// </summary>
    private Rns.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is only reachable through IExtensible. It
    /// delegates to Extensible.GetExtensionObject, which creates the store through the ref field
    /// only when createIfMissing is true.
    /// </summary>
    Rns.IExtension Rns.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Rns.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Request message: cmdDesc at tag 999, cmd at 1, map_id at 2 and player_uid at 3. The Name
  /// strings are the schema field names; the binary encoding uses only the tags.
  /// </summary>
  [Sys.Serializable, Rns.ProtoContract(Name=@"PBPlayerFightInfoRequest")]
  public class PBPlayerFightInfoRequest : Rns.IExtensible
  {
    public PBPlayerFightInfoRequest() {}
    
    private string _cmdDesc;
    [Rns.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = Rns.DataFormat.Default)]
    public string CmdDesc
    {
      // The fallback text is only what the getter returns. Because ShouldSerializeCmdDesc is false
      // while the field is null, a fresh request sends no tag 999 unless CmdDesc or
      // CmdDescSpecified is set.
      get { return _cmdDesc?? "re_player_fight_info"; }
      set { _cmdDesc = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set
      {
        // On a fresh request, CmdDescSpecified = true stores "re_player_fight_info", because
        // this.CmdDesc returns the fallback while the field is null.
        if (value == (_cmdDesc == null))
          _cmdDesc = value ? this.CmdDesc : (string)null;
      }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    private int? _cmd;
    [Rns.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = Rns.DataFormat.TwosComplement)]
    public int Cmd
    {
      // A fresh request reads Cmd as 30 while CmdSpecified is false, so tag 1 is left out. Either
      // assign Cmd or set CmdSpecified = true, which stores 30, to put 30 on the wire.
      get { return _cmd?? 30; }
      set { _cmd = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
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
    
    private string _mapId;
    /// <summary>
    /// The wire name is map_id but the property is MapId. Renaming the property changes nothing on
    /// the wire; changing tag 2 does.
    /// </summary>
    [Rns.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = Rns.DataFormat.Default)]
    public string MapId
    {
      get { return _mapId?? ""; }
      set { _mapId = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool MapIdSpecified
    {
      get { return _mapId != null; }
      set
      {
        if (value == (_mapId == null))
          _mapId = value ? this.MapId : (string)null;
      }
    }
    private bool ShouldSerializeMapId() { return MapIdSpecified; }
    private void ResetMapId() { MapIdSpecified = false; }
    
    private string _playerUid;
    [Rns.ProtoMember(3, IsRequired = false, Name=@"player_uid", DataFormat = Rns.DataFormat.Default)]
    public string PlayerUid
    {
      // An unset player id reads as "", like the other strings here.
      get { return _playerUid?? ""; }
      set { _playerUid = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool PlayerUidSpecified
    {
      get { return _playerUid != null; }
      set
      {
        if (value == (_playerUid == null))
          _playerUid = value ? this.PlayerUid : (string)null;
      }
    }
    private bool ShouldSerializePlayerUid() { return PlayerUidSpecified; }
    private void ResetPlayerUid() { PlayerUidSpecified = false; }
    /// <summary>
    /// Separate extension store for this message's unknown fields.
    /// </summary>
    private Rns.IExtension extensionObject;
    Rns.IExtension Rns.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Rns.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


  /// <summary>
  /// Response message that mirrors the request: cmdDesc at 999 and cmd at 1, then the payload at
  /// tags 2 to 6.
  /// </summary>
  [Sys.Serializable, Rns.ProtoContract(Name=@"PBPlayerFightInfoResponse")]
  public class PBPlayerFightInfoResponse : Rns.IExtensible
  {
    public PBPlayerFightInfoResponse() {}
    
    private string _cmdDesc;
    [Rns.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = Rns.DataFormat.Default)]
    public string CmdDesc
    {
      // Same rule as the request: this fallback is returned locally but not serialized unless the
      // field is set.
      get { return _cmdDesc?? "cd_player_fight_info"; }
      set { _cmdDesc = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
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
    [Rns.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = Rns.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads as 31 when unset, but is written only once assigned or marked specified, in which
      // case 31 is stored.
      get { return _cmd?? 31; }
      set { _cmd = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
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
    /// A nested message reference, null when absent. It needs no Specified pair because null
    /// already marks absence, and DefaultValue(null) marks null as the default that need not be
    /// written.
    /// </summary>
    private PBFightBaseInfoProperty _info;
    [Rns.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = Rns.DataFormat.Default)]
    [ComponentModel.DefaultValue(null)]
    public PBFightBaseInfoProperty Info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Repeated tag 3. Incoming heroes are appended to this list, which is created with the object
    /// and never null.
    /// </summary>
    private readonly List<PBUseHeroProperty> _heros = new List<PBUseHeroProperty>();
    [Rns.ProtoMember(3, Name=@"heros", DataFormat = Rns.DataFormat.Default)]
    public List<PBUseHeroProperty> Heros
    {
      get { return _heros; }
    }
  
    /// <summary>
    /// RaceNum and RaceWinNum (tags 4 and 5) each read as 0 when absent; nothing here ties one
    /// value to the other.
    /// </summary>
    private int? _raceNum;
    [Rns.ProtoMember(4, IsRequired = false, Name=@"race_num", DataFormat = Rns.DataFormat.TwosComplement)]
    public int RaceNum
    {
      get { return _raceNum?? default(int); }
      set { _raceNum = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool RaceNumSpecified
    {
      get { return _raceNum != null; }
      set
      {
        if (value == (_raceNum == null))
          _raceNum = value ? this.RaceNum : (int?)null;
      }
    }
    private bool ShouldSerializeRaceNum() { return RaceNumSpecified; }
    private void ResetRaceNum() { RaceNumSpecified = false; }
    
    private int? _raceWinNum;
    [Rns.ProtoMember(5, IsRequired = false, Name=@"race_win_num", DataFormat = Rns.DataFormat.TwosComplement)]
    public int RaceWinNum
    {
      get { return _raceWinNum?? default(int); }
      set { _raceWinNum = value; }
    }
    [Sys.Xml.Serialization.XmlIgnore]
    [ComponentModel.Browsable(false)]
    public bool RaceWinNumSpecified
    {
      get { return _raceWinNum != null; }
      set
      {
        if (value == (_raceWinNum == null))
          _raceWinNum = value ? this.RaceWinNum : (int?)null;
      }
    }
    private bool ShouldSerializeRaceWinNum() { return RaceWinNumSpecified; }
    private void ResetRaceWinNum() { RaceWinNumSpecified = false; }
    
    /// <summary>
    /// Repeated tag 6 of the nested PBGameTypeInfo type; each encoded entry adds one element.
    /// </summary>
    private readonly List<PBGameTypeInfo> _gameTypeInfo = new List<PBGameTypeInfo>();
    [Rns.ProtoMember(6, Name=@"gameTypeInfo", DataFormat = Rns.DataFormat.Default)]
    public List<PBGameTypeInfo> GameTypeInfo
    {
      get { return _gameTypeInfo; }
    }
  
    /// <summary>
    /// Extension store for the response itself. It is separate from the one inside each
    /// PBGameTypeInfo entry.
    /// </summary>
    private Rns.IExtension extensionObject;
    Rns.IExtension Rns.IExtensible.GetExtensionObject(bool createIfMissing)
      { return Rns.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Nested type, named PBPlayerFightInfoResponse.PBGameTypeInfo from outside, though its
    /// contract name is the bare PBGameTypeInfo. It holds one game type's fight count and success
    /// count.
    /// </summary>
    [Sys.Serializable, Rns.ProtoContract(Name=@"PBGameTypeInfo")]
    public class PBGameTypeInfo : Rns.IExtensible
    {
      public PBGameTypeInfo() {}
      
      private int? _gametype;
      [Rns.ProtoMember(1, IsRequired = false, Name=@"gametype", DataFormat = Rns.DataFormat.TwosComplement)]
      public int Gametype
      {
        // An unset game type reads as 0, so use GametypeSpecified to tell a missing type from type
        // 0.
        get { return _gametype?? default(int); }
        set { _gametype = value; }
      }
      [Sys.Xml.Serialization.XmlIgnore]
      [ComponentModel.Browsable(false)]
      public bool GametypeSpecified
      {
        get { return _gametype != null; }
        set
        {
          // Same presence toggle as elsewhere: turning it on for an unset field stores 0, and
          // turning it off clears the field.
          if (value == (_gametype == null))
            _gametype = value ? this.Gametype : (int?)null;
        }
      }
      private bool ShouldSerializeGametype() { return GametypeSpecified; }
      private void ResetGametype() { GametypeSpecified = false; }
      
      private int? _fightTimes;
      [Rns.ProtoMember(2, IsRequired = false, Name=@"fightTimes", DataFormat = Rns.DataFormat.TwosComplement)]
      public int FightTimes
      {
        // Tag 2. Reads as 0 when absent, like the other counters.
        get { return _fightTimes?? default(int); }
        set { _fightTimes = value; }
      }
      [Sys.Xml.Serialization.XmlIgnore]
      [ComponentModel.Browsable(false)]
      public bool FightTimesSpecified
      {
        get { return _fightTimes != null; }
        set
        {
          if (value == (_fightTimes == null))
            _fightTimes = value ? this.FightTimes : (int?)null;
        }
      }
      private bool ShouldSerializeFightTimes() { return FightTimesSpecified; }
      private void ResetFightTimes() { FightTimesSpecified = false; }
      
      private int? _sucTimes;
      [Rns.ProtoMember(3, IsRequired = false, Name=@"sucTimes", DataFormat = Rns.DataFormat.TwosComplement)]
      public int SucTimes
      {
        // Tag 3. No check keeps SucTimes at or below FightTimes; both values are stored exactly as
        // given or received.
        get { return _sucTimes?? default(int); }
        set { _sucTimes = value; }
      }
      [Sys.Xml.Serialization.XmlIgnore]
      [ComponentModel.Browsable(false)]
      public bool SucTimesSpecified
      {
        get { return _sucTimes != null; }
        set
        {
          if (value == (_sucTimes == null))
            _sucTimes = value ? this.SucTimes : (int?)null;
        }
      }
      private bool ShouldSerializeSucTimes() { return SucTimesSpecified; }
      private void ResetSucTimes() { SucTimesSpecified = false; }
      /// <summary>
      /// Each list entry keeps its own unknown-field store, separate from the response's.
      /// </summary>
      private Rns.IExtension extensionObject;
      Rns.IExtension Rns.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Rns.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
}

#pragma warning restore 1591
