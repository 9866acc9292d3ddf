namespace Protobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameViewRequest")]
  public class PBGameViewRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // While unset this reads "re_game_view" but is left out of the output until it is assigned
      // or switched on through CmdDescSpecified.
      get { return _cmdDesc ?? "re_game_view"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // On a new instance, CmdDescSpecified = true finds _cmdDesc null, so true == true and it
      // stores "re_game_view". A second true finds the field non-null and leaves it alone, and
      // false then resets it to null.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      // Reads 226 while unset, unlike 227 in the next class. Because the field is written only
      // once specified, the wire carries it only after Cmd is assigned or CmdSpecified is set.
      get { return _cmd ?? (int)226; }
      set { _cmd = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      // Unset reads as "", so a missing name and an empty one look the same here; NameSpecified
      // tells them apart.
      get { return _name ?? ""; }
      set { _name = value; }
    }

    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool NameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.Name : (string)null; }
    }

    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameDropNotice4ViewRequest")]
  public class PBGameDropNotice4ViewRequest : global::ProtoBuf.IExtensible
  {
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      // Unset reads "re_game_drop_2view"; like the other headers, it is omitted from the output
      // until set.
      get { return _cmdDesc ?? "re_game_drop_2view"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }

    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? (int)227; }
      set { _cmd = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdSpecified
    {
      get { return _cmd != null; }
      set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
    }

    private bool ShouldSerializeCmd() { return CmdSpecified; }
    private void ResetCmd() { CmdSpecified = false; }

    /// <summary>
    /// Field 2 holds a string here just as Name does in PBGameViewRequest, so the two messages
    /// share numbers 1, 2 and 999 with matching wire types.
    /// </summary>
    private string _gameId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId
    {
      get { return _gameId ?? ""; }
      set { _gameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified
    {
      get { return _gameId != null; }
      set { if (value == (_gameId == null)) _gameId = value ? this.GameId : (string)null; }
    }
    private bool ShouldSerializeGameId() { return GameIdSpecified; }
    private void ResetGameId() { GameIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameSummary")]
  public class PBGameSummary : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Numbering starts at 1 for gameId because this record has no cmdDesc/cmd header.
    /// </summary>
    private string _gameId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GameId
    {
      get { return _gameId ?? ""; }
      set { _gameId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameIdSpecified
    {
      get { return _gameId != null; }
      set { if (value == (_gameId == null)) _gameId = value ? this.GameId : (string)null; }
    }
    private bool ShouldSerializeGameId() { return GameIdSpecified; }
    private void ResetGameId() { GameIdSpecified = false; }

    private string _videoName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"videoName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string VideoName
    {
      get { return _videoName ?? ""; }
      set { _videoName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool VideoNameSpecified
    {
      get { return _videoName != null; }
      set { if (value == (_videoName == null)) _videoName = value ? this.VideoName : (string)null; }
    }
    private bool ShouldSerializeVideoName() { return VideoNameSpecified; }
    private void ResetVideoName() { VideoNameSpecified = false; }

    /// <summary>
    /// Each entry is written as an embedded PBNickNameHero under field 3, and CampBPlayers does the
    /// same under field 4, so the two sides stay apart on the wire only by field number. The list
    /// is read-only and never null, and deserializing appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBNickNameHero> _campAPlayers = new global::System.Collections.Generic.List<PBNickNameHero>();
    [global::ProtoBuf.ProtoMember(3, Name=@"campAPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBNickNameHero> CampAPlayers
    {
      get { return _campAPlayers; }
    }

    private readonly global::System.Collections.Generic.List<PBNickNameHero> _campBPlayers = new global::System.Collections.Generic.List<PBNickNameHero>();
    [global::ProtoBuf.ProtoMember(4, Name=@"campBPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PBNickNameHero> CampBPlayers
    {
      get { return _campBPlayers; }
    }

    /// <summary>
    /// A free string that no code ties to either player list; unset reads as "".
    /// </summary>
    private string _winCamp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"winCamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string WinCamp
    {
      get { return _winCamp ?? ""; }
      set { _winCamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool WinCampSpecified
    {
      get { return _winCamp != null; }
      set { if (value == (_winCamp == null)) _winCamp = value ? this.WinCamp : (string)null; }
    }
    private bool ShouldSerializeWinCamp() { return WinCampSpecified; }
    private void ResetWinCamp() { WinCampSpecified = false; }

    /// <summary>
    /// Unset reads 0, the same as an explicit zero, so only CampAKillsSpecified tells "not
    /// recorded" from "zero kills". Negative values are accepted and encode as ten-byte varints.
    /// </summary>
    private int? _campAKills;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"campAKills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CampAKills
    {
      get { return _campAKills ?? (int)0; }
      set { _campAKills = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampAKillsSpecified
    {
      get { return _campAKills != null; }
      set { if (value == (_campAKills == null)) _campAKills = value ? this.CampAKills : (int?)null; }
    }
    private bool ShouldSerializeCampAKills() { return CampAKillsSpecified; }
    private void ResetCampAKills() { CampAKillsSpecified = false; }

    private int? _campBKills;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"campBKills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CampBKills
    {
      get { return _campBKills ?? (int)0; }
      set { _campBKills = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CampBKillsSpecified
    {
      get { return _campBKills != null; }
      set { if (value == (_campBKills == null)) _campBKills = value ? this.CampBKills : (int?)null; }
    }

    private bool ShouldSerializeCampBKills() { return CampBKillsSpecified; }
    private void ResetCampBKills() { CampBKillsSpecified = false; }

    /// <summary>
    /// A 64-bit varint without zigzag; the code fixes no unit or range, and an unset value reads 0.
    /// </summary>
    private long? _gameDuration;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gameDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long GameDuration
    {
      get { return _gameDuration ?? default(long); }
      set { _gameDuration = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GameDurationSpecified
    {
      get { return _gameDuration != null; }
      // For a long field the stored default is default(long), so GameDurationSpecified = true on a
      // fresh summary writes an explicit 0.
      set { if (value == (_gameDuration == null)) _gameDuration = value ? this.GameDuration : (long?)null; }
    }

    private bool ShouldSerializeGameDuration() { return GameDurationSpecified; }
    private void ResetGameDuration() { GameDurationSpecified = false; }

    /// <summary>
    /// Like GameDuration, a 64-bit value that reads 0 when unset; only EndTimeSpecified shows
    /// whether the 0 came from the sender.
    /// </summary>
    private long? _endTime;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long EndTime
    {
      get { return _endTime ?? default(long); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool EndTimeSpecified
    {
      get { return _endTime != null; }
      set { if (value == (_endTime == null)) _endTime = value ? this.EndTime : (long?)null; }
    }
    private bool ShouldSerializeEndTime() { return EndTimeSpecified; }
    private void ResetEndTime() { EndTimeSpecified = false; }

    /// <summary>
    /// Stores fields that arrive under numbers this contract lacks, so they can be written back out
    /// with the message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBNickNameHero")]
  public class PBNickNameHero : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Entries arrive inside the summary's side lists. Each field is optional, so an entry can
    /// carry a name without a hero or the reverse, and a missing one reads as "".
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _name ?? ""; }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.Name : (string)null; }
    }
    private bool ShouldSerializeName() { return NameSpecified; }
    private void ResetName() { NameSpecified = false; }

    private string _hero;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Hero
    {
      get { return _hero ?? ""; }
      set { _hero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HeroSpecified
    {
      get { return _hero != null; }
      // Same toggle rule as the other *Specified setters: only a change of state has any effect.
      set { if (value == (_hero == null)) _hero = value ? this.Hero : (string)null; }
    }
    private bool ShouldSerializeHero() { return HeroSpecified; }
    private void ResetHero() { HeroSpecified = false; }

    /// <summary>
    /// Per-entry extension storage, allocated only when protobuf-net requests it with
    /// createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
