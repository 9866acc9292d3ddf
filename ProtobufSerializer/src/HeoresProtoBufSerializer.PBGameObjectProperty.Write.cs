/*
 * Encodes a PBGameObjectProperty as a protobuf message by driving protobuf-net's ProtoWriter
 * directly. Fields go out in ascending field-number order (1–69, then 90–93, 100–101 and 201–204).
 * A scalar is emitted only when its Specified flag is true, and a string only when it is also
 * non-null. Position, Direction, MovDir and the two lists have no flag and are written whenever
 * they are non-null. Nested messages are framed with StartSubItem/EndSubItem and encoded by Write
 * overloads of this partial class that share the same dest writer, and any extension data the
 * object carries is appended last.
 */
using Protobuf;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace Protobuf {
  public sealed partial class HeoresProtoBufSerializer: TypeModel {
    #region Sub-message methods
    /// <summary>
    /// Writes the body of one PBGameObjectProperty to dest, which must already be positioned inside
    /// this message, either at the root or after a caller's StartSubItem. obj must not be null,
    /// because obj.GetType() on the next line would throw NullReferenceException before anything is
    /// written. The method only appends to dest and does not change obj.
    /// </summary>
    private static void Write(PBGameObjectProperty obj, ProtoBuf.ProtoWriter dest) {
      // The check is on the exact runtime type, so a derived instance is rejected through
      // ThrowUnexpectedSubtype before any bytes are written. This method knows only the declared
      // fields of PBGameObjectProperty, and it would silently drop any extra state a subclass
      // carries.
      if (obj.GetType() != typeof(PBGameObjectProperty)) TypeModel.ThrowUnexpectedSubtype(typeof(PBGameObjectProperty), obj.GetType());
      // A string field needs two conditions: the Specified flag and a non-null value. If Name is
      // flagged but null, nothing is written, and a reader sees the field as absent rather than
      // empty.
      if (obj.NameSpecified) {
        // The property is read once into a local, so the null test and the value written come from
        // the same read.
        string __field_Name = obj.Name;
        if (__field_Name != null) {
          // Wire type String means length-delimited. For field 1 the header byte is (1<<3)|2 =
          // 0x0A. Name "ab" therefore becomes 0A 02 61 62: the header, the UTF-8 byte count, then
          // the bytes.
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(__field_Name, dest);
        }
      }
      // The flag alone decides whether Level is written, not its value. Level 0 with
      // LevelSpecified true is still emitted, while Level 7 with the flag false is not.
      if (obj.LevelSpecified) {
        int __field_Level = obj.Level;
        // Variant encodes the int as a varint. Level 5 becomes the header (2<<3)|0 = 0x10 followed
        // by 0x05. Negative ints are sign-extended to 64 bits under protobuf's int32 rules, so
        // they take ten bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_Level, dest);
      }
      if (obj.HpSpecified) {
        float __field_Hp = obj.Hp;
        // Fixed32 writes the float as four little-endian IEEE-754 bytes, whatever its value. Hp
        // 1.0f becomes the header (3<<3)|5 = 0x1D followed by 00 00 80 3F. The wire type used here
        // has to match the one the reader expects for field 3, or the reader will misparse or skip
        // the field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Hp, dest);
      }
      if (obj.MpSpecified) {
        float __field_Mp = obj.Mp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Mp, dest);
      }
      if (obj.AdSpecified) {
        float __field_Ad = obj.Ad;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Ad, dest);
      }
      if (obj.DefSpecified) {
        float __field_Def = obj.Def;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Def, dest);
      }
      if (obj.ApSpecified) {
        float __field_Ap = obj.Ap;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Ap, dest);
      }
      if (obj.MgrSpecified) {
        float __field_Mgr = obj.Mgr;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Mgr, dest);
      }
      if (obj.HpreSpecified) {
        float __field_Hpre = obj.Hpre;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Hpre, dest);
      }
      if (obj.MpreSpecified) {
        float __field_Mpre = obj.Mpre;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Mpre, dest);
      }
      if (obj.HamSpecified) {
        float __field_Ham = obj.Ham;
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Ham, dest);
      }
      if (obj.AspeedSpecified) {
        float __field_Aspeed = obj.Aspeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Aspeed, dest);
      }
      if (obj.HpslSpecified) {
        float __field_Hpsl = obj.Hpsl;
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Hpsl, dest);
      }
      if (obj.SvpSpecified) {
        float __field_Svp = obj.Svp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Svp, dest);
      }
      if (obj.CdSpecified) {
        float __field_Cd = obj.Cd;
        // Field 15 is the last field whose header fits in one byte: (15<<3)|5 = 125.
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Cd, dest);
      }
      if (obj.CdpctSpecified) {
        float __field_Cdpct = obj.Cdpct;
        // From field 16 on, headers need two varint bytes. (16<<3)|5 = 133 is written as 0x85
        // 0x01, so every field from here on costs one extra byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Cdpct, dest);
      }
      if (obj.ArmptSpecified) {
        float __field_Armpt = obj.Armpt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Armpt, dest);
      }
      if (obj.ArmptpctSpecified) {
        float __field_Armptpct = obj.Armptpct;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Armptpct, dest);
      }
      if (obj.SpellptSpecified) {
        float __field_Spellpt = obj.Spellpt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Spellpt, dest);
      }
      if (obj.SpellptpctSpecified) {
        float __field_Spellptpct = obj.Spellptpct;
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Spellptpct, dest);
      }
      if (obj.HitSpecified) {
        float __field_Hit = obj.Hit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Hit, dest);
      }
      if (obj.DodgeSpecified) {
        float __field_Dodge = obj.Dodge;
        ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Dodge, dest);
      }
      if (obj.CritSpecified) {
        float __field_Crit = obj.Crit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Crit, dest);
      }
      if (obj.CritdamSpecified) {
        float __field_Critdam = obj.Critdam;
        ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Critdam, dest);
      }
      if (obj.MovSpecified) {
        float __field_Mov = obj.Mov;
        ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Mov, dest);
      }
      if (obj.AdistSpecified) {
        float __field_Adist = obj.Adist;
        ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Adist, dest);
      }
      if (obj.LevelXpSpecified) {
        float __field_LevelXp = obj.LevelXp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_LevelXp, dest);
      }
      if (obj.DeadXPSpecified) {
        float __field_DeadXP = obj.DeadXP;
        ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_DeadXP, dest);
      }
      if (obj.XpARangeSpecified) {
        float __field_XpARange = obj.XpARange;
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_XpARange, dest);
      }
      if (obj.DeadGoldSpecified) {
        float __field_DeadGold = obj.DeadGold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_DeadGold, dest);
      }
      if (obj.GoldARangeSpecified) {
        float __field_GoldARange = obj.GoldARange;
        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_GoldARange, dest);
      }
      if (obj.KillGoldSpecified) {
        float __field_KillGold = obj.KillGold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_KillGold, dest);
      }
      if (obj.AssiGoldSpecified) {
        float __field_AssiGold = obj.AssiGold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_AssiGold, dest);
      }
      if (obj.RadiusSpecified) {
        float __field_Radius = obj.Radius;
        ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Radius, dest);
      }
      if (obj.ReviveSpecified) {
        float __field_Revive = obj.Revive;
        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Revive, dest);
      }
      if (obj.VisionSpecified) {
        float __field_Vision = obj.Vision;
        ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Vision, dest);
      }
      // Dead is an int, so it switches back to Variant encoding even though it sits among float
      // fields. The wire type follows each property's C# type, not its position in the sequence.
      if (obj.DeadSpecified) {
        int __field_Dead = obj.Dead;
        ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_Dead, dest);
      }
      if (obj.LimitSpecified) {
        int __field_Limit = obj.Limit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_Limit, dest);
      }
      // Camp follows the same rule as Name: it must be both flagged and non-null to be written.
      if (obj.CampSpecified) {
        string __field_Camp = obj.Camp;
        if (__field_Camp != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(__field_Camp, dest);
        }
      }
      if (obj.XpSpecified) {
        float __field_Xp = obj.Xp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Xp, dest);
      }
      if (obj.GoldSpecified) {
        float __field_Gold = obj.Gold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Gold, dest);
      }
      // Position has no Specified flag, so a null value means the field is absent and any non-null
      // point is always written.
      PBPoint3D __field_Position = obj.Position;
      if (__field_Position != null) {
        // A nested message uses wire type String because it is sent length-prefixed, just like a
        // string.
        ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-prefixed region and returns a token. The nested Write
        // overload then writes the point's fields into that region.
        ProtoBuf.SubItemToken __token_Position = ProtoBuf.ProtoWriter.StartSubItem((object) __field_Position, dest);
        Write(__field_Position, dest);
        // EndSubItem closes the region opened by the matching token and settles its length. Each
        // StartSubItem must be paired with exactly one EndSubItem, in nesting order, or the
        // surrounding bytes will be framed wrongly.
        ProtoBuf.ProtoWriter.EndSubItem(__token_Position, dest);
      }
      // Direction is encoded the same way under field 43. It is written independently of Position,
      // even when both hold equal values.
      PBPoint3D __field_Direction = obj.Direction;
      if (__field_Direction != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken __token_Direction = ProtoBuf.ProtoWriter.StartSubItem((object) __field_Direction, dest);
        Write(__field_Direction, dest);
        ProtoBuf.ProtoWriter.EndSubItem(__token_Direction, dest);
      }
      // MovDir uses field 44 and follows the same null-means-absent rule as Position and
      // Direction.
      PBPoint3D __field_MovDir = obj.MovDir;
      if (__field_MovDir != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken __token_MovDir = ProtoBuf.ProtoWriter.StartSubItem((object) __field_MovDir, dest);
        Write(__field_MovDir, dest);
        ProtoBuf.ProtoWriter.EndSubItem(__token_MovDir, dest);
      }
      // Fields 45–47 are int counters written as varints. Each one is gated only by its own flag.
      if (obj.KillCountSpecified) {
        int __field_KillCount = obj.KillCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_KillCount, dest);
      }
      if (obj.DeadCountSpecified) {
        int __field_DeadCount = obj.DeadCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_DeadCount, dest);
      }
      if (obj.AssistsCountSpecified) {
        int __field_AssistsCount = obj.AssistsCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_AssistsCount, dest);
      }
      // SkillLevel is a repeated message field with no Specified flag. A null list and an empty
      // list both produce no bytes, so a reader cannot tell them apart.
      System.Collections.Generic.List<PBGameObjectProperty.PBSkillLevel> __field_SkillLevel = obj.SkillLevel;
      if (__field_SkillLevel != null) {
        System.Collections.Generic.List<PBGameObjectProperty.PBSkillLevel> __values_SkillLevel = __field_SkillLevel;
        // The elements are written in list order, so their order is preserved on the wire. The
        // list must not be changed while this loop runs, because List enumeration throws
        // InvalidOperationException if it is modified.
        foreach (PBGameObjectProperty.PBSkillLevel __value_SkillLevel in __values_SkillLevel) {
        // Each element gets its own field-48 header and its own length-prefixed sub-item, not one
        // packed block. A list of three skill levels therefore produces three separate field-48
        // records.
        ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken __token_SkillLevel = ProtoBuf.ProtoWriter.StartSubItem((object) __value_SkillLevel, dest);
        Write(__value_SkillLevel, dest);
        ProtoBuf.ProtoWriter.EndSubItem(__token_SkillLevel, dest);
        }
      }
      // Stealth, field 49, falls between the two repeated fields. Because output follows
      // field-number order, scalars and lists are interleaved here.
      if (obj.StealthSpecified) {
        int __field_Stealth = obj.Stealth;
        ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_Stealth, dest);
      }
      // Equments uses the same repeated-message pattern as SkillLevel, under field 50.
      System.Collections.Generic.List<PBGameObjectProperty.PBEqument> __field_Equments = obj.Equments;
      if (__field_Equments != null) {
        System.Collections.Generic.List<PBGameObjectProperty.PBEqument> __values_Equments = __field_Equments;
        foreach (PBGameObjectProperty.PBEqument __value_Equments in __values_Equments) {
        // As with SkillLevel, each equipment entry is framed separately. An empty list contributes
        // no bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken __token_Equments = ProtoBuf.ProtoWriter.StartSubItem((object) __value_Equments, dest);
        Write(__value_Equments, dest);
        ProtoBuf.ProtoWriter.EndSubItem(__token_Equments, dest);
        }
      }
      // Fields 51 and 52 are int counters written as varints.
      if (obj.DotaCountSpecified) {
        int __field_DotaCount = obj.DotaCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_DotaCount, dest);
      }
      if (obj.LastHitCountSpecified) {
        int __field_LastHitCount = obj.LastHitCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_LastHitCount, dest);
      }
      // TotalGold, field 53, is a float and is written as Fixed32 even though fields 51 and 52
      // around it are varints.
      if (obj.TotalGoldSpecified) {
        float __field_TotalGold = obj.TotalGold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_TotalGold, dest);
      }
      // ReviveCountdown, field 54, is a float gated by its own flag.
      if (obj.ReviveCountdownSpecified) {
        float __field_ReviveCountdown = obj.ReviveCountdown;
        ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ReviveCountdown, dest);
      }
      // Fields 55 and 56 are ints and go out as varints.
      if (obj.ZuigaoDuoshaSpecified) {
        int __field_ZuigaoDuosha = obj.ZuigaoDuosha;
        ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_ZuigaoDuosha, dest);
      }
      if (obj.ZuigaoLianshaSpecified) {
        int __field_ZuigaoLiansha = obj.ZuigaoLiansha;
        ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_ZuigaoLiansha, dest);
      }
      // Fields 57 to 67 are a run of float fields, each written as Fixed32 only when its own flag
      // is true.
      if (obj.ShanghaishuchuHeroSpecified) {
        float __field_ShanghaishuchuHero = obj.ShanghaishuchuHero;
        ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ShanghaishuchuHero, dest);
      }
      if (obj.ShanghaishuchuAdHeroSpecified) {
        float __field_ShanghaishuchuAdHero = obj.ShanghaishuchuAdHero;
        ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ShanghaishuchuAdHero, dest);
      }
      if (obj.ShanghaishuchuApHeroSpecified) {
        float __field_ShanghaishuchuApHero = obj.ShanghaishuchuApHero;
        ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ShanghaishuchuApHero, dest);
      }
      if (obj.ShanghaishuchuSpecified) {
        float __field_Shanghaishuchu = obj.Shanghaishuchu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Shanghaishuchu, dest);
      }
      if (obj.ShanghaishuchuAdSpecified) {
        float __field_ShanghaishuchuAd = obj.ShanghaishuchuAd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(61, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ShanghaishuchuAd, dest);
      }
      if (obj.ShanghaishuchuApSpecified) {
        float __field_ShanghaishuchuAp = obj.ShanghaishuchuAp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(62, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ShanghaishuchuAp, dest);
      }
      if (obj.ShanghaishuchuMaxCritSpecified) {
        float __field_ShanghaishuchuMaxCrit = obj.ShanghaishuchuMaxCrit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(63, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ShanghaishuchuMaxCrit, dest);
      }
      if (obj.HuifushengmingSpecified) {
        float __field_Huifushengming = obj.Huifushengming;
        ProtoBuf.ProtoWriter.WriteFieldHeader(64, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Huifushengming, dest);
      }
      if (obj.ChengshoushanghaiSpecified) {
        float __field_Chengshoushanghai = obj.Chengshoushanghai;
        ProtoBuf.ProtoWriter.WriteFieldHeader(65, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Chengshoushanghai, dest);
      }
      if (obj.ChengshoushanghaiAdSpecified) {
        float __field_ChengshoushanghaiAd = obj.ChengshoushanghaiAd;
        ProtoBuf.ProtoWriter.WriteFieldHeader(66, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ChengshoushanghaiAd, dest);
      }
      if (obj.ChengshoushanghaiApSpecified) {
        float __field_ChengshoushanghaiAp = obj.ChengshoushanghaiAp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(67, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_ChengshoushanghaiAp, dest);
      }
      // Field 68 is the only int in the run from 57 to 69, so it is the only varint there.
      if (obj.JishayeguaiSpecified) {
        int __field_Jishayeguai = obj.Jishayeguai;
        ProtoBuf.ProtoWriter.WriteFieldHeader(68, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_Jishayeguai, dest);
      }
      // Field 69 is the last field before the numbering jumps to 90.
      if (obj.SiwangshijianSpecified) {
        float __field_Siwangshijian = obj.Siwangshijian;
        ProtoBuf.ProtoWriter.WriteFieldHeader(69, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Siwangshijian, dest);
      }
      // Numbering jumps from 69 to 90. No numbers in between are written by this method, so a
      // reader expecting them finds them absent.
      if (obj.RpSpecified) {
        float __field_Rp = obj.Rp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(90, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Rp, dest);
      }
      if (obj.EpSpecified) {
        float __field_Ep = obj.Ep;
        ProtoBuf.ProtoWriter.WriteFieldHeader(91, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Ep, dest);
      }
      // Fields 92 and 93 follow the same float pattern as 90 and 91.
      if (obj.RpreSpecified) {
        float __field_Rpre = obj.Rpre;
        ProtoBuf.ProtoWriter.WriteFieldHeader(92, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Rpre, dest);
      }
      if (obj.EpreSpecified) {
        float __field_Epre = obj.Epre;
        ProtoBuf.ProtoWriter.WriteFieldHeader(93, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(__field_Epre, dest);
      }
      // Fields 100 and 101 are ints. Their headers also take two varint bytes: (100<<3)|0 = 800 is
      // written as 0xA0 0x06.
      if (obj.LiveTimeSpecified) {
        int __field_LiveTime = obj.LiveTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_LiveTime, dest);
      }
      if (obj.FormSpecified) {
        int __field_Form = obj.Form;
        ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_Form, dest);
      }
      // Fields 201–204 are int values written as varints. Field 201's header is (201<<3)|0 = 1608,
      // written as 0xC8 0x0C.
      if (obj.PositionChangedSpecified) {
        int __field_PositionChanged = obj.PositionChanged;
        ProtoBuf.ProtoWriter.WriteFieldHeader(201, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_PositionChanged, dest);
      }
      // DirectionChanged, field 202, is gated only by its own flag. It is written whether or not
      // Direction itself was written.
      if (obj.DirectionChangedSpecified) {
        int __field_DirectionChanged = obj.DirectionChanged;
        ProtoBuf.ProtoWriter.WriteFieldHeader(202, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_DirectionChanged, dest);
      }
      // SkillLevelChanged, field 203, is independent of whether the SkillLevel list is null or
      // empty.
      if (obj.SkillLevelChangedSpecified) {
        int __field_SkillLevelChanged = obj.SkillLevelChanged;
        ProtoBuf.ProtoWriter.WriteFieldHeader(203, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_SkillLevelChanged, dest);
      }
      // EqumentsChanged, field 204, is the highest field number this method writes.
      if (obj.EqumentsChangedSpecified) {
        int __field_EqumentsChanged = obj.EqumentsChanged;
        ProtoBuf.ProtoWriter.WriteFieldHeader(204, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(__field_EqumentsChanged, dest);
      }
      // Any extension data stored on obj is appended after all known fields. This lets field data
      // this class does not model survive a read-then-write cycle. It must come last so the known
      // fields above keep their ascending order.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
  }
}
