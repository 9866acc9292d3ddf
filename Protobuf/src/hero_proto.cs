/*
 * Defines message contracts that protobuf-net reads from and writes to the wire, for an exchange
 * of hero, skill and skin selections. Each type carries an integer command at tag 1 and a
 * description text at tag 999, and each getter falls back to a per-type default when the field is
 * unset. Optional scalars keep a nullable backing field and a paired Specified flag, so callers
 * can tell a value that arrived from a default that is only reported. Repeated fields are get-only
 * lists, and some types nest PBUserGameData. The types share no state, and each keeps unknown wire
 * fields in its own extension object.
 */
namespace Protobuf
{
  /// <summary>
  /// Response contract with a list of user game data, a turn list, two ban lists and two integer
  /// flags. protobuf-net maps each ProtoMember tag number to a wire field, so changing a tag breaks
  /// compatibility with any peer that still uses the old number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBChangeSelHeroPanelResponse")]
  public class PBChangeSelHeroPanelResponse : global::ProtoBuf.IExtensible
  {
    public PBChangeSelHeroPanelResponse() {}
    
    /// <summary>
    /// Null here means the field was never set or has been cleared. The getter then supplies the
    /// built-in default text, so CmdDesc never reads as null, even after it is set to null.
    /// </summary>
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_change_sel_hero_panel"; }
      set { _cmdDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CmdDescSpecified
    {
      get { return _cmdDesc != null; }
      // The flag only acts when it would change state, because value equals (_cmdDesc == null)
      // exactly then. Setting true on an unset field stores the current default text, so it is
      // written out. Setting false nulls the field. Any other assignment does nothing.
      set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name. With this returning false, an unset
    /// CmdDesc is left off the wire even though its getter reports a default.
    /// </summary>
    private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
    private void ResetCmdDesc() { CmdDescSpecified = false; }
    
    /// <summary>
    /// A fresh instance reads Cmd as 12 while CmdSpecified is false, so nothing is written. After
    /// an explicit Cmd = 12, the backing field holds 12, the flag turns true and the value is
    /// written even though it equals the default.
    /// </summary>
    private int? _cmd;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cmd
    {
      get { return _cmd ?? 12; }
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
    /// Get-only and readonly, so the list object is never replaced. Deserializing adds decoded
    /// entries to it, and merging into an instance that already holds items appends after them. An
    /// empty list writes no data entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBUserGameData> _data = new global::System.Collections.Generic.List<global::Protobuf.PBUserGameData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBUserGameData> Data
    {
      get { return _data; }
    }
  
    /// <summary>
    /// Each string is written as its own field-3 entry in list order, and read back in that same
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _whoseTurn = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"whose_turn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> WhoseTurn
    {
      get { return _whoseTurn; }
    }
  
    /// <summary>
    /// Ban lists A and B are independent repeated fields, 4 and 5. To change one, edit the list in
    /// place with Clear or Add, because the property has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _heroBanA = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"hero_ban_A", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> HeroBanA
    {
      get { return _heroBanA; }
    }
  
    private readonly global::System.Collections.Generic.List<string> _heroBanB = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"hero_ban_B", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> HeroBanB
    {
      get { return _heroBanB; }
    }
  
    /// <summary>
    /// Reads as 0 when the field is absent. Check CanRepeatTeamSpecified to tell a received 0 from
    /// a missing field.
    /// </summary>
    private int? _canRepeatTeam;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"can_repeat_team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CanRepeatTeam
    {
      get { return _canRepeatTeam ?? default(int); }
      set { _canRepeatTeam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CanRepeatTeamSpecified
    {
      get { return _canRepeatTeam != null; }
      // Trace: CanRepeatTeamSpecified = true on an unset instance stores 0, the current getter
      // value, and the field is then written as 0.
      set { if (value == (_canRepeatTeam == null)) _canRepeatTeam = value ? this.CanRepeatTeam : (int?)null; }
    }
    private bool ShouldSerializeCanRepeatTeam() { return CanRepeatTeamSpecified; }
    private void ResetCanRepeatTeam() { CanRepeatTeamSpecified = false; }
    
    private int? _canRepeatGame;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"can_repeat_game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CanRepeatGame
    {
      get { return _canRepeatGame ?? default(int); }
      set { _canRepeatGame = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool CanRepeatGameSpecified
    {
      get { return _canRepeatGame != null; }
      set { if (value == (_canRepeatGame == null)) _canRepeatGame = value ? this.CanRepeatGame : (int?)null; }
    }
    private bool ShouldSerializeCanRepeatGame() { return CanRepeatGameSpecified; }
    private void ResetCanRepeatGame() { CanRepeatGameSpecified = false; }
    
    /// <summary>
    /// Starts null. It is created only on request and holds wire fields this contract does not
    /// declare, so protobuf-net can write them back when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. With
    /// createIfMissing false it hands back whatever is stored, which may still be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request contract with one hero string besides the command fields. Its Cmd defaults to 13.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectHeroRequest")]
  public class PBSelectHeroRequest : global::ProtoBuf.IExtensible
  {
    public PBSelectHeroRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_select_hero"; }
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
      get { return _cmd ?? 13; }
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
    /// An unset Hero reads as an empty string, the same as one set to "". Only HeroSpecified
    /// separates the two cases.
    /// </summary>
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
      // HeroSpecified = true on an unset instance stores the empty default. The field is then
      // written as an empty string instead of being omitted.
      set { if (value == (_hero == null)) _hero = value ? this.Hero : (string)null; }
    }
    private bool ShouldSerializeHero() { return HeroSpecified; }
    private void ResetHero() { HeroSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension handling as the other contracts. Each instance keeps its own
    /// unknown-field store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response contract with name and hero strings, one nested game-data object and a turn list. Its
  /// Cmd defaults to 14.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectHeroResponse")]
  public class PBSelectHeroResponse : global::ProtoBuf.IExtensible
  {
    public PBSelectHeroResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_select_hero"; }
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
      get { return _cmd ?? 14; }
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
    /// Name and Hero follow the same nullable-string pattern. Reading either gives "" when unset,
    /// so use NameSpecified and HeroSpecified before treating the text as received.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_hero == null)) _hero = value ? this.Hero : (string)null; }
    }
    private bool ShouldSerializeHero() { return HeroSpecified; }
    private void ResetHero() { HeroSpecified = false; }
    
    /// <summary>
    /// Unlike the scalars, this reference has no Specified flag. Null itself marks it as absent, so
    /// it is not written, and after deserializing it stays null unless the data field was present.
    /// Callers must null-check before use.
    /// </summary>
    private global::Protobuf.PBUserGameData _data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protobuf.PBUserGameData Data
    {
      get { return _data; }
      set { _data = value; }
    }
  
    /// <summary>
    /// Here the turn list sits at tag 5, not tag 3 as in the panel response. Values copied between
    /// the two types keep their meaning but travel under different field numbers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _whoseTurn = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"whose_turn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> WhoseTurn
    {
      get { return _whoseTurn; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response contract holding only a list of user game data besides the command fields. Its Cmd
  /// defaults to 15.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBChangeFinalAdjPanelResponse")]
  public class PBChangeFinalAdjPanelResponse : global::ProtoBuf.IExtensible
  {
    public PBChangeFinalAdjPanelResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_change_final_adj_panel"; }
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
      // Cmd defaults differ per contract, 12 through 18 in declaration order. Copying one
      // message's Cmd into another therefore marks it specified with the source's number, not the
      // target's default.
      get { return _cmd ?? 15; }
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
    /// With no setter, replace the contents through Clear followed by AddRange. An empty list sends
    /// no data entries, and a receiver then sees an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protobuf.PBUserGameData> _data = new global::System.Collections.Generic.List<global::Protobuf.PBUserGameData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protobuf.PBUserGameData> Data
    {
      get { return _data; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request contract with a skill id string and an integer index. Its Cmd defaults to 16.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectSumSkillRequest")]
  public class PBSelectSumSkillRequest : global::ProtoBuf.IExtensible
  {
    public PBSelectSumSkillRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_select_skill"; }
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
      get { return _cmd ?? 16; }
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
    /// SkillId reads "" when absent. SkillIdSpecified shows whether a value was set or received.
    /// </summary>
    private string _skillId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkillId
    {
      get { return _skillId ?? ""; }
      set { _skillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SkillIdSpecified
    {
      get { return _skillId != null; }
      set { if (value == (_skillId == null)) _skillId = value ? this.SkillId : (string)null; }
    }
    private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
    private void ResetSkillId() { SkillIdSpecified = false; }
    
    /// <summary>
    /// Index reads 0 both when absent and when 0 was sent. Only IndexSpecified tells these apart.
    /// </summary>
    private int? _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index
    {
      get { return _index ?? default(int); }
      set { _index = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool IndexSpecified
    {
      get { return _index != null; }
      // Trace: after Index = 5, setting IndexSpecified = false nulls the field. Index then reads 0
      // and is no longer written. Setting the flag true again stores 0, not 5.
      set { if (value == (_index == null)) _index = value ? this.Index : (int?)null; }
    }
    /// <summary>
    /// ResetIndex goes through the flag setter, so it clears the value exactly as assigning false
    /// does.
    /// </summary>
    private bool ShouldSerializeIndex() { return IndexSpecified; }
    private void ResetIndex() { IndexSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response contract with a name, a list of skill ids and an optional nested game-data object.
  /// Its Cmd defaults to 17.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectSumSkillResponse")]
  public class PBSelectSumSkillResponse : global::ProtoBuf.IExtensible
  {
    public PBSelectSumSkillResponse() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "cd_select_skill"; }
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
      get { return _cmd ?? 17; }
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
    
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    
    /// <summary>
    /// Skill ids keep their list order on the wire. Duplicates are neither removed nor checked
    /// here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _skillIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"skill_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> SkillIds
    {
      get { return _skillIds; }
    }
  
    /// <summary>
    /// Null means no data field was sent or received. Assigning an object makes it serialize, and
    /// assigning null again removes it from the output.
    /// </summary>
    private global::Protobuf.PBUserGameData _data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protobuf.PBUserGameData Data
    {
      get { return _data; }
      set { _data = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request contract with one skin id string. Its Cmd defaults to 18.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSelectSkinRequest")]
  public class PBSelectSkinRequest : global::ProtoBuf.IExtensible
  {
    public PBSelectSkinRequest() {}
    
    private string _cmdDesc;
    [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CmdDesc
    {
      get { return _cmdDesc ?? "re_select_skin"; }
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
      get { return _cmd ?? 18; }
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
    /// SkinId reads "" when unset. Setting SkinIdSpecified to true stores that empty text, so an
    /// empty skin id is then sent explicitly.
    /// </summary>
    private string _skinId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skin_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SkinId
    {
      get { return _skinId ?? ""; }
      set { _skinId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SkinIdSpecified
    {
      get { return _skinId != null; }
      // Setting false while a skin id is stored discards it. Setting true afterwards does not
      // restore the old id, only the empty default.
      set { if (value == (_skinId == null)) _skinId = value ? this.SkinId : (string)null; }
    }
    private bool ShouldSerializeSkinId() { return SkinIdSpecified; }
    private void ResetSkinId() { SkinIdSpecified = false; }
    
    /// <summary>
    /// The extension store, like every other field, belongs to this instance alone and is created
    /// only when first requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
