/*
 * Defines two protobuf-net message contracts, one for a set of per-match counters and one for a
 * name paired with a count. Each field is kept in a nullable backing field, so a field that was
 * never set can be told apart from one explicitly set to zero or to an empty string. Each public
 * property hides that null behind a default value. Its Specified flag reports or changes presence.
 * The ShouldSerialize and Reset methods follow the naming pattern that protobuf-net and the
 * component model look for, so unset fields are left out of the output. Each class also keeps an
 * extension object where protobuf-net can store fields it does not recognise, so they survive a
 * read-and-write round trip.
 */
namespace Protobuf
{
  /// <summary>
  /// Message with eighteen optional int32 fields, tagged 1 through 18 in declaration order. Every
  /// field follows the same five-part pattern: backing field, value property, Specified flag,
  /// ShouldSerialize method and Reset method. A new field added by copying that pattern needs a tag
  /// number not yet used.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBFightBaseInfoProperty")]
  public class PBFightBaseInfoProperty : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each backing field is null until the field is set or read from the wire. Null is the only
    /// record of absence, since the public properties never return null.
    /// </summary>
    private int? _kill;
    private int? _deaths;
    private int? _assists;
    private int? _lgstKillingSpree;
    private int? _lgstMultiKill;
    private int? _physDmgDealtHero;
    private int? _mgcDmgDealtHero;
    private int? _healingDone;
    private int? _physDmgDealt;
    private int? _mgcDmgDealt;
    private int? _physDmgTaken;
    private int? _mgcDmgTaken;
    private int? _goldEarned;
    private int? _turretsDestroyed;
    private int? _soldierKills;
    private int? _neutralMonstersKilled;
    private int? _timeSpentDead;
    private int? _maxCritDmg;
    /// <summary>
    /// Tag 1 on the wire. TwosComplement writes a plain varint, so small non-negative counts take
    /// one or two bytes, while any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Kill
    {
      // An unset field reads as 0, so a caller cannot tell "never set" from "set to 0" through
      // this getter; KillSpecified answers that.
      get { return _kill ?? default(int); }
      // Any assignment, including 0, makes the field present, so an explicit 0 is still written
      // out.
      set { _kill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool KillSpecified
    {
      // True exactly when the backing field holds a value.
      get { return _kill != null; }
      set
      {
        // Acts only when the requested state differs from the current one. Setting true on an
        // unset field stores this.Kill, which is 0, so the field becomes present with value 0.
        // Setting false on a set field clears it to null. Setting true on a field that already
        // holds 7 leaves the 7 in place.
        if (value == (_kill == null))
          _kill = value ? this.Kill : (int?)null;
      }
    }
    /// <summary>
    /// Consulted during serialization; returning false makes the serializer skip tag 1 entirely
    /// rather than writing a zero.
    /// </summary>
    private bool ShouldSerializeKill() { return KillSpecified; }
    /// <summary>
    /// Clears presence through the Specified setter, so a later read of Kill returns 0 and nothing
    /// is emitted for tag 1.
    /// </summary>
    private void ResetKill() { KillSpecified = false; }

    /// <summary>
    /// Tag 2; same presence rules as Kill: unset reads 0 and is omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deaths", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Deaths
    {
      get { return _deaths ?? default(int); }
      set { _deaths = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool DeathsSpecified
    {
      get { return _deaths != null; }
      set
      {
        // Same toggle as for Kill: for example, DeathsSpecified = true on an unset field stores 0
        // and marks it present.
        if (value == (_deaths == null))
          _deaths = value ? this.Deaths : (int?)null;
      }
    }
    private bool ShouldSerializeDeaths() { return DeathsSpecified; }
    private void ResetDeaths() { DeathsSpecified = false; }

    /// <summary>
    /// Tag 3, encoded as a varint like the other counters in this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assists", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Assists
    {
      get { return _assists ?? default(int); }
      set { _assists = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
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

    /// <summary>
    /// Tag 4; the wire name in Name is what protobuf-net uses for schema output, while the number 4
    /// alone identifies the field in binary data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lgstKillingSpree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LgstKillingSpree
    {
      get { return _lgstKillingSpree ?? default(int); }
      set { _lgstKillingSpree = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LgstKillingSpreeSpecified
    {
      get { return _lgstKillingSpree != null; }
      set
      {
        if (value == (_lgstKillingSpree == null))
          _lgstKillingSpree = value ? this.LgstKillingSpree : (int?)null;
      }
    }
    private bool ShouldSerializeLgstKillingSpree() { return LgstKillingSpreeSpecified; }
    private void ResetLgstKillingSpree() { LgstKillingSpreeSpecified = false; }

    /// <summary>
    /// Tag 5; if it is absent from incoming data, the field stays unset and reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lgstMultiKill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LgstMultiKill
    {
      get { return _lgstMultiKill ?? default(int); }
      set { _lgstMultiKill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool LgstMultiKillSpecified
    {
      get { return _lgstMultiKill != null; }
      set
      {
        if (value == (_lgstMultiKill == null))
          _lgstMultiKill = value ? this.LgstMultiKill : (int?)null;
      }
    }
    private bool ShouldSerializeLgstMultiKill() { return LgstMultiKillSpecified; }
    private void ResetLgstMultiKill() { LgstMultiKillSpecified = false; }

    /// <summary>
    /// Tag 6. Values are plain int, so a sum beyond int.MaxValue computed elsewhere would not fit
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"physDmgDealtHero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PhysDmgDealtHero
    {
      get { return _physDmgDealtHero ?? default(int); }
      set { _physDmgDealtHero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PhysDmgDealtHeroSpecified
    {
      get { return _physDmgDealtHero != null; }
      set
      {
        if (value == (_physDmgDealtHero == null))
          _physDmgDealtHero = value ? this.PhysDmgDealtHero : (int?)null;
      }
    }
    private bool ShouldSerializePhysDmgDealtHero() { return PhysDmgDealtHeroSpecified; }
    private void ResetPhysDmgDealtHero() { PhysDmgDealtHeroSpecified = false; }

    /// <summary>
    /// Tag 7; follows the same optional-int pattern.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mgcDmgDealtHero", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MgcDmgDealtHero
    {
      get { return _mgcDmgDealtHero ?? default(int); }
      set { _mgcDmgDealtHero = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MgcDmgDealtHeroSpecified
    {
      get { return _mgcDmgDealtHero != null; }
      set
      {
        if (value == (_mgcDmgDealtHero == null))
          _mgcDmgDealtHero = value ? this.MgcDmgDealtHero : (int?)null;
      }
    }
    private bool ShouldSerializeMgcDmgDealtHero() { return MgcDmgDealtHeroSpecified; }
    private void ResetMgcDmgDealtHero() { MgcDmgDealtHeroSpecified = false; }

    /// <summary>
    /// Tag 8; presence is tracked independently of the other fields, so any subset of the eighteen
    /// may be present in one message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"healingDone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HealingDone
    {
      get { return _healingDone ?? default(int); }
      set { _healingDone = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HealingDoneSpecified
    {
      get { return _healingDone != null; }
      set
      {
        if (value == (_healingDone == null))
          _healingDone = value ? this.HealingDone : (int?)null;
      }
    }
    private bool ShouldSerializeHealingDone() { return HealingDoneSpecified; }
    private void ResetHealingDone() { HealingDoneSpecified = false; }

    /// <summary>
    /// Tag 9.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"physDmgDealt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PhysDmgDealt
    {
      get { return _physDmgDealt ?? default(int); }
      set { _physDmgDealt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PhysDmgDealtSpecified
    {
      get { return _physDmgDealt != null; }
      set
      {
        if (value == (_physDmgDealt == null))
          _physDmgDealt = value ? this.PhysDmgDealt : (int?)null;
      }
    }
    private bool ShouldSerializePhysDmgDealt() { return PhysDmgDealtSpecified; }
    private void ResetPhysDmgDealt() { PhysDmgDealtSpecified = false; }

    /// <summary>
    /// Tag 10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mgcDmgDealt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MgcDmgDealt
    {
      get { return _mgcDmgDealt ?? default(int); }
      set { _mgcDmgDealt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MgcDmgDealtSpecified
    {
      get { return _mgcDmgDealt != null; }
      set
      {
        if (value == (_mgcDmgDealt == null))
          _mgcDmgDealt = value ? this.MgcDmgDealt : (int?)null;
      }
    }
    private bool ShouldSerializeMgcDmgDealt() { return MgcDmgDealtSpecified; }
    private void ResetMgcDmgDealt() { MgcDmgDealtSpecified = false; }

    /// <summary>
    /// Tag 11.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"physDmgTaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PhysDmgTaken
    {
      get { return _physDmgTaken ?? default(int); }
      set { _physDmgTaken = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool PhysDmgTakenSpecified
    {
      get { return _physDmgTaken != null; }
      set
      {
        if (value == (_physDmgTaken == null))
          _physDmgTaken = value ? this.PhysDmgTaken : (int?)null;
      }
    }
    private bool ShouldSerializePhysDmgTaken() { return PhysDmgTakenSpecified; }
    private void ResetPhysDmgTaken() { PhysDmgTakenSpecified = false; }

    /// <summary>
    /// Tag 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"mgcDmgTaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MgcDmgTaken
    {
      get { return _mgcDmgTaken ?? default(int); }
      set { _mgcDmgTaken = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MgcDmgTakenSpecified
    {
      get { return _mgcDmgTaken != null; }
      set
      {
        if (value == (_mgcDmgTaken == null))
          _mgcDmgTaken = value ? this.MgcDmgTaken : (int?)null;
      }
    }
    private bool ShouldSerializeMgcDmgTaken() { return MgcDmgTakenSpecified; }
    private void ResetMgcDmgTaken() { MgcDmgTakenSpecified = false; }

    /// <summary>
    /// Tag 13; a value of 0 that was explicitly set is still serialized, unlike an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"goldEarned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoldEarned
    {
      get { return _goldEarned ?? default(int); }
      set { _goldEarned = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool GoldEarnedSpecified
    {
      get { return _goldEarned != null; }
      set
      {
        if (value == (_goldEarned == null))
          _goldEarned = value ? this.GoldEarned : (int?)null;
      }
    }
    private bool ShouldSerializeGoldEarned() { return GoldEarnedSpecified; }
    private void ResetGoldEarned() { GoldEarnedSpecified = false; }

    /// <summary>
    /// Tag 14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"turretsDestroyed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TurretsDestroyed
    {
      get { return _turretsDestroyed ?? default(int); }
      set { _turretsDestroyed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TurretsDestroyedSpecified
    {
      get { return _turretsDestroyed != null; }
      set
      {
        if (value == (_turretsDestroyed == null))
          _turretsDestroyed = value ? this.TurretsDestroyed : (int?)null;
      }
    }
    private bool ShouldSerializeTurretsDestroyed() { return TurretsDestroyedSpecified; }
    private void ResetTurretsDestroyed() { TurretsDestroyedSpecified = false; }

    /// <summary>
    /// Tag 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"soldierKills", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SoldierKills
    {
      get { return _soldierKills ?? default(int); }
      set { _soldierKills = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool SoldierKillsSpecified
    {
      get { return _soldierKills != null; }
      set
      {
        if (value == (_soldierKills == null))
          _soldierKills = value ? this.SoldierKills : (int?)null;
      }
    }
    private bool ShouldSerializeSoldierKills() { return SoldierKillsSpecified; }
    private void ResetSoldierKills() { SoldierKillsSpecified = false; }

    /// <summary>
    /// Tag 16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"neutralMonstersKilled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int NeutralMonstersKilled
    {
      get { return _neutralMonstersKilled ?? default(int); }
      set { _neutralMonstersKilled = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool NeutralMonstersKilledSpecified
    {
      get { return _neutralMonstersKilled != null; }
      set
      {
        if (value == (_neutralMonstersKilled == null))
          _neutralMonstersKilled = value ? this.NeutralMonstersKilled : (int?)null;
      }
    }
    private bool ShouldSerializeNeutralMonstersKilled() { return NeutralMonstersKilledSpecified; }
    private void ResetNeutralMonstersKilled() { NeutralMonstersKilledSpecified = false; }

    /// <summary>
    /// Tag 17. The stored int carries no unit; the value is written as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"timeSpentDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TimeSpentDead
    {
      get { return _timeSpentDead ?? default(int); }
      set { _timeSpentDead = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool TimeSpentDeadSpecified
    {
      get { return _timeSpentDead != null; }
      set
      {
        if (value == (_timeSpentDead == null))
          _timeSpentDead = value ? this.TimeSpentDead : (int?)null;
      }
    }
    private bool ShouldSerializeTimeSpentDead() { return TimeSpentDeadSpecified; }
    private void ResetTimeSpentDead() { TimeSpentDeadSpecified = false; }

    /// <summary>
    /// Tag 18, the last declared field; the next free tag for this message is 19.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"maxCritDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MaxCritDmg
    {
      get { return _maxCritDmg ?? default(int); }
      set { _maxCritDmg = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool MaxCritDmgSpecified
    {
      get { return _maxCritDmg != null; }
      set
      {
        if (value == (_maxCritDmg == null))
          _maxCritDmg = value ? this.MaxCritDmg : (int?)null;
      }
    }
    /// <summary>
    /// Same serializer hook as the others; returns MaxCritDmgSpecified.
    /// </summary>
    private bool ShouldSerializeMaxCritDmg() { return MaxCritDmgSpecified; }
    private void ResetMaxCritDmg() { MaxCritDmgSpecified = false; }
    /// <summary>
    /// Holds data for tags this class does not declare. It stays null until the extension helper is
    /// asked with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls while reading and writing. The
    /// helper gets the field by reference so it can create the extension store on first use and
    /// assign it back here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message pairing an optional string with an optional int32 count, using the same presence
  /// pattern as the class above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUseHeroProperty")]
  public class PBUseHeroProperty : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the name was never set; an empty string counts as set.
    /// </summary>
    private string _heroName;
    private int? _useTimes;
    /// <summary>
    /// Tag 1. DataFormat.Default for a string means a length-delimited UTF-8 field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string HeroName
    {
      // Reads as "" when unset, so callers never see null from this getter even though null is
      // stored.
      get { return _heroName ?? ""; }
      // Assigning null clears presence, since it stores null directly, which leaves the field
      // unset. Assigning "" marks it present, so an empty string is written to the wire.
      set { _heroName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool HeroNameSpecified
    {
      // Tests the stored reference, not the getter, so "" reports true and an unset field reports
      // false.
      get { return _heroName != null; }
      set
      {
        // Turning the flag on for an unset name stores this.HeroName, which is "", so the field
        // becomes present and empty. Turning it off stores null.
        if (value == (_heroName == null))
          _heroName = value ? this.HeroName : (string)null;
      }
    }
    /// <summary>
    /// When false, tag 1 is left out of the output, so an unset name and a name cleared by
    /// ResetHeroName look the same to a reader.
    /// </summary>
    private bool ShouldSerializeHeroName() { return HeroNameSpecified; }
    private void ResetHeroName() { HeroNameSpecified = false; }

    /// <summary>
    /// Tag 2, a varint like the counters in the other message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"use_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UseTimes
    {
      // Unset reads as 0, the same convention as the other int fields.
      get { return _useTimes ?? default(int); }
      set { _useTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool UseTimesSpecified
    {
      get { return _useTimes != null; }
      set
      {
        // Setting the flag to true on an unset count makes it present with value 0. Setting it to
        // true again has no effect.
        if (value == (_useTimes == null))
          _useTimes = value ? this.UseTimes : (int?)null;
      }
    }
    /// <summary>
    /// The serializer omits tag 2 when this returns false.
    /// </summary>
    private bool ShouldSerializeUseTimes() { return UseTimesSpecified; }
    private void ResetUseTimes() { UseTimesSpecified = false; }
    /// <summary>
    /// Separate extension store for this message. It is kept only on the instance, with nothing
    /// shared between objects.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazily created extension hook as in the class above.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
