/*
 * Holds one game object's state as a protobuf-net message: a name, a level, a long run of optional
 * float and int stats, three PBPoint3D vectors, two repeated nested messages and four int fields
 * numbered 201 to 204. Each optional scalar sits in a nullable backing field. Its property returns
 * 0 or an empty string while that field is null, and its Specified, ShouldSerialize and Reset
 * members all test or clear that same null, so only assigned fields reach the wire. protobuf-net
 * drives both writing and parsing from the ProtoMember numbers and data formats, and it finds the
 * private ShouldSerialize and Reset members by their names. Field numbers the class does not
 * declare are kept in a per-instance extension object rather than dropped, and the nested
 * PBSkillLevel and PBEqument types follow the same pattern.
 */
using System;
using ProtoBuf;
namespace Protobuf {
	/// <summary>
	/// The contract name appears only in schema output. The binary wire format carries field
	/// numbers, never names, so renaming the class or a property leaves encoded data readable,
	/// while changing any ProtoMember number or DataFormat breaks agreement with every peer that
	/// reads or writes this message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameObjectProperty")]
	public class PBGameObjectProperty : global::ProtoBuf.IExtensible {
		/// <summary>
		/// A null here means "never set" and is kept apart from an empty string: null is not
		/// written at all, while "" is written as a zero-length field. Every Name member below
		/// reads or changes only this field, so this field is the whole state of the name.
		/// </summary>
		private string _name;
		/// <summary>
		/// A string is length-delimited: the tag is (1 &lt;&lt; 3) | 2 = 10, followed by a varint
		/// byte count and the UTF-8 bytes. For example "ab" encodes as 0x0A 0x02 0x61 0x62, four
		/// bytes, and "" encodes as 0x0A 0x00, two bytes, whereas an unset name costs nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name {
			// The getter falls back to "" so callers can use the result without a null check, but
			// that means Name == "" cannot tell an unset name from an empty one; NameSpecified
			// can.
			get { return _name ?? ""; }
			// Assigning null goes straight into the backing field, so it unsets the name and makes
			// NameSpecified false. The value-type properties below have no such path and can be
			// cleared only through their Specified or Reset members.
			set { _name = value; }
		}
		/// <summary>
		/// XmlIgnore keeps this flag out of XmlSerializer output as a member of its own, and
		/// Browsable(false) hides it from property grids. The flag stores no state: it is computed
		/// from whether _name is null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NameSpecified {
			get { return _name != null; }
			// The assignment runs only when the requested state differs from the current one. From
			// unset, NameSpecified = true gives true == (null == null), so _name becomes
			// this.Name, which is "", and the field is then written as empty. From "x", setting
			// true gives true == false, so nothing changes and the existing text is kept. Setting
			// false on a set field stores null.
			set { if (value == (_name == null)) _name = value ? this.Name : null; }
		}
		/// <summary>
		/// Returning false makes protobuf-net skip the member on write. Because the method reads
		/// NameSpecified, the skip test and the public flag can never disagree.
		/// </summary>
		private bool ShouldSerializeName() { return NameSpecified; }
		/// <summary>
		/// Clears the field by routing through NameSpecified = false. On an already unset field the
		/// setter's condition is false, so a repeated reset changes nothing.
		/// </summary>
		private void ResetName() { NameSpecified = false; }

		/// <summary>
		/// Null and 0 are distinct states. Level = 0 is written as the two bytes 0x10 0x00, while a
		/// null level writes nothing, and both read back through Level as 0.
		/// </summary>
		private int? _level;
		/// <summary>
		/// TwosComplement stores an int as a plain varint after the tag (2 &lt;&lt; 3) | 0 = 16.
		/// For 300 that is 0x10 0xAC 0x02, three bytes. A negative value such as -1 is
		/// sign-extended to 64 bits and takes ten varint bytes, eleven with the tag. Switching to
		/// ZigZag would write -1 as the single byte 0x01, which a TwosComplement reader decodes as
		/// 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level {
			get { return _level ?? default(int); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LevelSpecified {
			get { return _level != null; }
			// The (int?)null cast gives both branches of the conditional the type int?; without it
			// one branch is int and the other is a bare null. From unset, LevelSpecified = true
			// stores this.Level, which is 0, so the flag alone makes a zero level appear on the
			// wire.
			set { if (value == (_level == null)) _level = value ? this.Level : (int?)null; }
		}
		private bool ShouldSerializeLevel() { return LevelSpecified; }
		private void ResetLevel() { LevelSpecified = false; }

		/// <summary>
		/// The first of the float fields. Every float member here follows the same nullable pattern
		/// as Level, with 0f as the fallback instead of 0.
		/// </summary>
		private float? _hp;
		/// <summary>
		/// FixedSize writes a float as four little-endian bytes regardless of value. The tag is (3
		/// &lt;&lt; 3) | 5 = 29, a single byte, so Hp costs five bytes whether it holds 0.5 or
		/// 100000. Field numbers from 16 up need a two-byte tag, so those fields cost six bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Hp {
			// Any float is accepted, including NaN and infinities. Once assigned, the field is
			// non-null and is written as those exact four bytes, so a NaN travels to the reader
			// unchanged.
			get { return _hp ?? default(float); }
			set { _hp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HpSpecified {
			get { return _hp != null; }
			set { if (value == (_hp == null)) _hp = value ? this.Hp : (float?)null; }
		}
		private bool ShouldSerializeHp() { return HpSpecified; }
		private void ResetHp() { HpSpecified = false; }

		private float? _mp;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Mp {
			get { return _mp ?? default(float); }
			set { _mp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MpSpecified {
			get { return _mp != null; }
			set { if (value == (_mp == null)) _mp = value ? this.Mp : (float?)null; }
		}
		private bool ShouldSerializeMp() { return MpSpecified; }
		private void ResetMp() { MpSpecified = false; }

		private float? _ad;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ad", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Ad {
			get { return _ad ?? default(float); }
			set { _ad = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AdSpecified {
			get { return _ad != null; }
			set { if (value == (_ad == null)) _ad = value ? this.Ad : (float?)null; }
		}
		private bool ShouldSerializeAd() { return AdSpecified; }
		private void ResetAd() { AdSpecified = false; }

		private float? _def;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Def {
			get { return _def ?? default(float); }
			set { _def = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DefSpecified {
			get { return _def != null; }
			set { if (value == (_def == null)) _def = value ? this.Def : (float?)null; }
		}
		private bool ShouldSerializeDef() { return DefSpecified; }
		private void ResetDef() { DefSpecified = false; }

		private float? _ap;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Ap {
			get { return _ap ?? default(float); }
			set { _ap = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ApSpecified {
			get { return _ap != null; }
			set { if (value == (_ap == null)) _ap = value ? this.Ap : (float?)null; }
		}
		private bool ShouldSerializeAp() { return ApSpecified; }
		private void ResetAp() { ApSpecified = false; }

		private float? _mgr;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mgr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Mgr {
			get { return _mgr ?? default(float); }
			set { _mgr = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MgrSpecified {
			get { return _mgr != null; }
			set { if (value == (_mgr == null)) _mgr = value ? this.Mgr : (float?)null; }
		}
		private bool ShouldSerializeMgr() { return MgrSpecified; }
		private void ResetMgr() { MgrSpecified = false; }

		private float? _hpre;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hpre", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Hpre {
			get { return _hpre ?? default(float); }
			set { _hpre = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HpreSpecified {
			get { return _hpre != null; }
			set { if (value == (_hpre == null)) _hpre = value ? this.Hpre : (float?)null; }
		}
		private bool ShouldSerializeHpre() { return HpreSpecified; }
		private void ResetHpre() { HpreSpecified = false; }

		private float? _mpre;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mpre", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Mpre {
			get { return _mpre ?? default(float); }
			set { _mpre = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MpreSpecified {
			get { return _mpre != null; }
			set { if (value == (_mpre == null)) _mpre = value ? this.Mpre : (float?)null; }
		}
		private bool ShouldSerializeMpre() { return MpreSpecified; }
		private void ResetMpre() { MpreSpecified = false; }

		private float? _ham;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ham", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Ham {
			get { return _ham ?? default(float); }
			set { _ham = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HamSpecified {
			get { return _ham != null; }
			set { if (value == (_ham == null)) _ham = value ? this.Ham : (float?)null; }
		}
		private bool ShouldSerializeHam() { return HamSpecified; }
		private void ResetHam() { HamSpecified = false; }

		private float? _aspeed;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"aspeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Aspeed {
			get { return _aspeed ?? default(float); }
			set { _aspeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AspeedSpecified {
			get { return _aspeed != null; }
			set { if (value == (_aspeed == null)) _aspeed = value ? this.Aspeed : (float?)null; }
		}
		private bool ShouldSerializeAspeed() { return AspeedSpecified; }
		private void ResetAspeed() { AspeedSpecified = false; }

		private float? _hpsl;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hpsl", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Hpsl {
			get { return _hpsl ?? default(float); }
			set { _hpsl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HpslSpecified {
			get { return _hpsl != null; }
			set { if (value == (_hpsl == null)) _hpsl = value ? this.Hpsl : (float?)null; }
		}
		private bool ShouldSerializeHpsl() { return HpslSpecified; }
		private void ResetHpsl() { HpslSpecified = false; }

		private float? _svp;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"svp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Svp {
			get { return _svp ?? default(float); }
			set { _svp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SvpSpecified {
			get { return _svp != null; }
			set { if (value == (_svp == null)) _svp = value ? this.Svp : (float?)null; }
		}
		private bool ShouldSerializeSvp() { return SvpSpecified; }
		private void ResetSvp() { SvpSpecified = false; }

		private float? _cd;
		/// <summary>
		/// Field 15 is the last number whose tag fits in one byte. This outer Cd is a float, while
		/// PBSkillLevel.Cd further down is a required int under a separate contract, so the two are
		/// read and written independently.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Cd {
			get { return _cd ?? default(float); }
			set { _cd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CdSpecified {
			get { return _cd != null; }
			set { if (value == (_cd == null)) _cd = value ? this.Cd : (float?)null; }
		}
		private bool ShouldSerializeCd() { return CdSpecified; }
		private void ResetCd() { CdSpecified = false; }

		private float? _cdpct;
		/// <summary>
		/// Field 16 is the first whose tag needs two varint bytes: (16 &lt;&lt; 3) | 5 = 133,
		/// encoded as 0x85 0x01. From here on every float field costs six bytes when set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"cdpct", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Cdpct {
			get { return _cdpct ?? default(float); }
			set { _cdpct = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CdpctSpecified {
			get { return _cdpct != null; }
			set { if (value == (_cdpct == null)) _cdpct = value ? this.Cdpct : (float?)null; }
		}
		private bool ShouldSerializeCdpct() { return CdpctSpecified; }
		private void ResetCdpct() { CdpctSpecified = false; }

		private float? _armpt;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"armpt", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Armpt {
			get { return _armpt ?? default(float); }
			set { _armpt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ArmptSpecified {
			get { return _armpt != null; }
			set { if (value == (_armpt == null)) _armpt = value ? this.Armpt : (float?)null; }
		}
		private bool ShouldSerializeArmpt() { return ArmptSpecified; }
		private void ResetArmpt() { ArmptSpecified = false; }

		private float? _armptpct;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"armptpct", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Armptpct {
			get { return _armptpct ?? default(float); }
			set { _armptpct = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ArmptpctSpecified {
			get { return _armptpct != null; }
			set { if (value == (_armptpct == null)) _armptpct = value ? this.Armptpct : (float?)null; }
		}
		private bool ShouldSerializeArmptpct() { return ArmptpctSpecified; }
		private void ResetArmptpct() { ArmptpctSpecified = false; }

		private float? _spellpt;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"spellpt", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Spellpt {
			get { return _spellpt ?? default(float); }
			set { _spellpt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SpellptSpecified {
			get { return _spellpt != null; }
			set { if (value == (_spellpt == null)) _spellpt = value ? this.Spellpt : (float?)null; }
		}
		private bool ShouldSerializeSpellpt() { return SpellptSpecified; }
		private void ResetSpellpt() { SpellptSpecified = false; }

		private float? _spellptpct;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"spellptpct", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Spellptpct {
			get { return _spellptpct ?? default(float); }
			set { _spellptpct = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SpellptpctSpecified {
			get { return _spellptpct != null; }
			set { if (value == (_spellptpct == null)) _spellptpct = value ? this.Spellptpct : (float?)null; }
		}
		private bool ShouldSerializeSpellptpct() { return SpellptpctSpecified; }
		private void ResetSpellptpct() { SpellptpctSpecified = false; }

		private float? _hit;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Hit {
			get { return _hit ?? default(float); }
			set { _hit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HitSpecified {
			get { return _hit != null; }
			set { if (value == (_hit == null)) _hit = value ? this.Hit : (float?)null; }
		}
		private bool ShouldSerializeHit() { return HitSpecified; }
		private void ResetHit() { HitSpecified = false; }

		private float? _dodge;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Dodge {
			get { return _dodge ?? default(float); }
			set { _dodge = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DodgeSpecified {
			get { return _dodge != null; }
			set { if (value == (_dodge == null)) _dodge = value ? this.Dodge : (float?)null; }
		}
		private bool ShouldSerializeDodge() { return DodgeSpecified; }
		private void ResetDodge() { DodgeSpecified = false; }

		private float? _crit;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Crit {
			get { return _crit ?? default(float); }
			set { _crit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CritSpecified {
			get { return _crit != null; }
			set { if (value == (_crit == null)) _crit = value ? this.Crit : (float?)null; }
		}
		private bool ShouldSerializeCrit() { return CritSpecified; }
		private void ResetCrit() { CritSpecified = false; }

		private float? _critdam;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"critdam", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Critdam {
			get { return _critdam ?? default(float); }
			set { _critdam = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CritdamSpecified {
			get { return _critdam != null; }
			set { if (value == (_critdam == null)) _critdam = value ? this.Critdam : (float?)null; }
		}
		private bool ShouldSerializeCritdam() { return CritdamSpecified; }
		private void ResetCritdam() { CritdamSpecified = false; }

		private float? _mov;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"mov", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Mov {
			get { return _mov ?? default(float); }
			set { _mov = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MovSpecified {
			get { return _mov != null; }
			set { if (value == (_mov == null)) _mov = value ? this.Mov : (float?)null; }
		}
		private bool ShouldSerializeMov() { return MovSpecified; }
		private void ResetMov() { MovSpecified = false; }

		private float? _adist;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"adist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Adist {
			get { return _adist ?? default(float); }
			set { _adist = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AdistSpecified {
			get { return _adist != null; }
			set { if (value == (_adist == null)) _adist = value ? this.Adist : (float?)null; }
		}
		private bool ShouldSerializeAdist() { return AdistSpecified; }
		private void ResetAdist() { AdistSpecified = false; }

		private float? _levelXp;
		/// <summary>
		/// The wire name level_xp differs from the property name LevelXp. Only the number 27 is
		/// encoded, so either name can change without breaking binary data, though the schema
		/// exported by protobuf-net would change.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"level_xp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float LevelXp {
			get { return _levelXp ?? default(float); }
			set { _levelXp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LevelXpSpecified {
			get { return _levelXp != null; }
			set { if (value == (_levelXp == null)) _levelXp = value ? this.LevelXp : (float?)null; }
		}
		private bool ShouldSerializeLevelXp() { return LevelXpSpecified; }
		private void ResetLevelXp() { LevelXpSpecified = false; }

		private float? _deadXP;
		/// <summary>
		/// The contract name dead_xP keeps its mixed case exactly as written. Changing the string
		/// would alter schema output only; binary data still matches on field 28.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"dead_xP", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float DeadXP {
			get { return _deadXP ?? default(float); }
			set { _deadXP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeadXPSpecified {
			get { return _deadXP != null; }
			set { if (value == (_deadXP == null)) _deadXP = value ? this.DeadXP : (float?)null; }
		}
		private bool ShouldSerializeDeadXP() { return DeadXPSpecified; }
		private void ResetDeadXP() { DeadXPSpecified = false; }

		private float? _xpARange;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"xp_a_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float XpARange {
			get { return _xpARange ?? default(float); }
			set { _xpARange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XpARangeSpecified {
			get { return _xpARange != null; }
			set { if (value == (_xpARange == null)) _xpARange = value ? this.XpARange : (float?)null; }
		}
		private bool ShouldSerializeXpARange() { return XpARangeSpecified; }
		private void ResetXpARange() { XpARangeSpecified = false; }

		private float? _deadGold;
		/// <summary>
		/// As a single-precision float, this value holds whole numbers exactly only up to 2^24 =
		/// 16777216. For example, 16777217f is stored as 16777216, so integer sums kept here stay
		/// exact only below that bound. The same range applies to every float in the class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"dead_gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float DeadGold {
			get { return _deadGold ?? default(float); }
			set { _deadGold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeadGoldSpecified {
			get { return _deadGold != null; }
			set { if (value == (_deadGold == null)) _deadGold = value ? this.DeadGold : (float?)null; }
		}
		private bool ShouldSerializeDeadGold() { return DeadGoldSpecified; }
		private void ResetDeadGold() { DeadGoldSpecified = false; }

		private float? _goldARange;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"gold_a_range", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float GoldARange {
			get { return _goldARange ?? default(float); }
			set { _goldARange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldARangeSpecified {
			get { return _goldARange != null; }
			set { if (value == (_goldARange == null)) _goldARange = value ? this.GoldARange : (float?)null; }
		}
		private bool ShouldSerializeGoldARange() { return GoldARangeSpecified; }
		private void ResetGoldARange() { GoldARangeSpecified = false; }

		private float? _killGold;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"kill_gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float KillGold {
			get { return _killGold ?? default(float); }
			set { _killGold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool KillGoldSpecified {
			get { return _killGold != null; }
			set { if (value == (_killGold == null)) _killGold = value ? this.KillGold : (float?)null; }
		}
		private bool ShouldSerializeKillGold() { return KillGoldSpecified; }
		private void ResetKillGold() { KillGoldSpecified = false; }

		private float? _assiGold;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"assi_gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float AssiGold {
			get { return _assiGold ?? default(float); }
			set { _assiGold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AssiGoldSpecified {
			get { return _assiGold != null; }
			set { if (value == (_assiGold == null)) _assiGold = value ? this.AssiGold : (float?)null; }
		}
		private bool ShouldSerializeAssiGold() { return AssiGoldSpecified; }
		private void ResetAssiGold() { AssiGoldSpecified = false; }

		private float? _radius;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Radius {
			get { return _radius ?? default(float); }
			set { _radius = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RadiusSpecified {
			get { return _radius != null; }
			set { if (value == (_radius == null)) _radius = value ? this.Radius : (float?)null; }
		}
		private bool ShouldSerializeRadius() { return RadiusSpecified; }
		private void ResetRadius() { RadiusSpecified = false; }

		private float? _revive;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"revive", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Revive {
			get { return _revive ?? default(float); }
			set { _revive = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ReviveSpecified {
			get { return _revive != null; }
			set { if (value == (_revive == null)) _revive = value ? this.Revive : (float?)null; }
		}
		private bool ShouldSerializeRevive() { return ReviveSpecified; }
		private void ResetRevive() { ReviveSpecified = false; }

		private float? _vision;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"vision", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Vision {
			get { return _vision ?? default(float); }
			set { _vision = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VisionSpecified {
			get { return _vision != null; }
			set { if (value == (_vision == null)) _vision = value ? this.Vision : (float?)null; }
		}
		private bool ShouldSerializeVision() { return VisionSpecified; }
		private void ResetVision() { VisionSpecified = false; }

		private int? _dead;
		/// <summary>
		/// Field 37 switches back to a TwosComplement int among the floats, so a negative value is
		/// written as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"dead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Dead {
			get { return _dead ?? default(int); }
			set { _dead = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeadSpecified {
			get { return _dead != null; }
			set { if (value == (_dead == null)) _dead = value ? this.Dead : (int?)null; }
		}
		private bool ShouldSerializeDead() { return DeadSpecified; }
		private void ResetDead() { DeadSpecified = false; }

		private int? _limit;
		/// <summary>
		/// Another optional int with the same null-means-unset rule. Limit = 0 is written, while an
		/// unset Limit is not, and both read back through Limit as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Limit {
			get { return _limit ?? default(int); }
			set { _limit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LimitSpecified {
			get { return _limit != null; }
			set { if (value == (_limit == null)) _limit = value ? this.Limit : (int?)null; }
		}
		private bool ShouldSerializeLimit() { return LimitSpecified; }
		private void ResetLimit() { LimitSpecified = false; }

		/// <summary>
		/// The second string field behaves like Name. Camp returns "" when unset, so CampSpecified
		/// is the only way to tell an unset camp from an empty one.
		/// </summary>
		private string _camp;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Camp {
			get { return _camp ?? ""; }
			set { _camp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CampSpecified {
			get { return _camp != null; }
			set { if (value == (_camp == null)) _camp = value ? this.Camp : null; }
		}
		private bool ShouldSerializeCamp() { return CampSpecified; }
		private void ResetCamp() { CampSpecified = false; }

		private float? _xp;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Xp {
			get { return _xp ?? default(float); }
			set { _xp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XpSpecified {
			get { return _xp != null; }
			set { if (value == (_xp == null)) _xp = value ? this.Xp : (float?)null; }
		}
		private bool ShouldSerializeXp() { return XpSpecified; }
		private void ResetXp() { XpSpecified = false; }

		private float? _gold;
		/// <summary>
		/// Stored as a float like the other amounts, so the 2^24 exact-integer bound applies here
		/// as well.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Gold {
			get { return _gold ?? default(float); }
			set { _gold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GoldSpecified {
			get { return _gold != null; }
			set { if (value == (_gold == null)) _gold = value ? this.Gold : (float?)null; }
		}
		private bool ShouldSerializeGold() { return GoldSpecified; }
		private void ResetGold() { GoldSpecified = false; }

		/// <summary>
		/// The three vector members are references with no Specified flag. protobuf-net writes a
		/// null reference as nothing, so an unset vector is simply absent from the wire, and the
		/// getter returns null rather than an empty object, so callers must check for null before
		/// reading it.
		/// </summary>
		private PBPoint3D _position;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PBPoint3D Position {
			get { return _position; }
			set { _position = value; }
		}
		/// <summary>
		/// The setter stores the given reference as is. Assigning one PBPoint3D instance to both
		/// Position and Direction makes them share it, so changing it through one changes the
		/// other.
		/// </summary>
		private PBPoint3D _direction;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"direction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PBPoint3D Direction {
			get { return _direction; }
			set { _direction = value; }
		}
		/// <summary>
		/// Field 44 is written as a nested length-delimited message using PBPoint3D's own contract.
		/// On parsing, its contents come from that contract, not from this class.
		/// </summary>
		private PBPoint3D _movDir;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"mov_dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PBPoint3D MovDir {
			get { return _movDir; }
			set { _movDir = value; }
		}

		/// <summary>
		/// These counters are optional TwosComplement ints. A count of 0 that was explicitly
		/// assigned is written, while an unset count is not, and both read back as 0.
		/// </summary>
		private int? _killCount;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int KillCount {
			get { return _killCount ?? default(int); }
			set { _killCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool KillCountSpecified {
			get { return _killCount != null; }
			set { if (value == (_killCount == null)) _killCount = value ? this.KillCount : (int?)null; }
		}
		private bool ShouldSerializeKillCount() { return KillCountSpecified; }
		private void ResetKillCount() { KillCountSpecified = false; }

		private int? _deadCount;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"dead_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeadCount {
			get { return _deadCount ?? default(int); }
			set { _deadCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DeadCountSpecified {
			get { return _deadCount != null; }
			set { if (value == (_deadCount == null)) _deadCount = value ? this.DeadCount : (int?)null; }
		}
		private bool ShouldSerializeDeadCount() { return DeadCountSpecified; }
		private void ResetDeadCount() { DeadCountSpecified = false; }

		private int? _assistsCount;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"assists_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AssistsCount {
			get { return _assistsCount ?? default(int); }
			set { _assistsCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AssistsCountSpecified {
			get { return _assistsCount != null; }
			set { if (value == (_assistsCount == null)) _assistsCount = value ? this.AssistsCount : (int?)null; }
		}
		private bool ShouldSerializeAssistsCount() { return AssistsCountSpecified; }
		private void ResetAssistsCount() { AssistsCountSpecified = false; }

		/// <summary>
		/// Readonly and created with the instance, so SkillLevel is never null and cannot be
		/// replaced, only filled or cleared. An empty list writes nothing for field 48.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PBGameObjectProperty.PBSkillLevel> _skillLevel = new global::System.Collections.Generic.List<PBGameObjectProperty.PBSkillLevel>();
		/// <summary>
		/// Each element is written as its own length-delimited PBSkillLevel entry under the
		/// two-byte tag (48 &lt;&lt; 3) | 2 = 386. When parsing into an instance that already holds
		/// entries, protobuf-net appends to the list, so a reused instance collects duplicates
		/// unless SkillLevel is cleared first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(48, Name=@"skill_level", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBGameObjectProperty.PBSkillLevel> SkillLevel {
			get { return _skillLevel; }
		}

		/// <summary>
		/// An optional int placed between the two lists; it follows the same null-as-unset pattern
		/// as the other ints.
		/// </summary>
		private int? _stealth;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"stealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Stealth {
			get { return _stealth ?? default(int); }
			set { _stealth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StealthSpecified {
			get { return _stealth != null; }
			set { if (value == (_stealth == null)) _stealth = value ? this.Stealth : (int?)null; }
		}
		private bool ShouldSerializeStealth() { return StealthSpecified; }
		private void ResetStealth() { StealthSpecified = false; }

		/// <summary>
		/// Same shape as _skillLevel: readonly, never null, filled by appending. Clear it before
		/// parsing into a reused instance to avoid stale entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PBGameObjectProperty.PBEqument> _equments = new global::System.Collections.Generic.List<PBGameObjectProperty.PBEqument>();
		/// <summary>
		/// Each PBEqument is written as a separate field-50 entry in list order, and the reader
		/// appends them in the order they arrive, so the list order survives a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(50, Name=@"equments", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PBGameObjectProperty.PBEqument> Equments {
			get { return _equments; }
		}

		/// <summary>
		/// Field 51 is an ordinary optional int; nothing here ties its value to either list or to
		/// the other counters.
		/// </summary>
		private int? _dotaCount;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"dota_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DotaCount {
			get { return _dotaCount ?? default(int); }
			set { _dotaCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DotaCountSpecified {
			get { return _dotaCount != null; }
			set { if (value == (_dotaCount == null)) _dotaCount = value ? this.DotaCount : (int?)null; }
		}
		private bool ShouldSerializeDotaCount() { return DotaCountSpecified; }
		private void ResetDotaCount() { DotaCountSpecified = false; }

		private int? _lastHitCount;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"last_hit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LastHitCount {
			get { return _lastHitCount ?? default(int); }
			set { _lastHitCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LastHitCountSpecified {
			get { return _lastHitCount != null; }
			set { if (value == (_lastHitCount == null)) _lastHitCount = value ? this.LastHitCount : (int?)null; }
		}
		private bool ShouldSerializeLastHitCount() { return LastHitCountSpecified; }
		private void ResetLastHitCount() { LastHitCountSpecified = false; }

		/// <summary>
		/// An optional float like Gold. Because it is a float, the 2^24 exact-integer bound applies
		/// to any large total stored here.
		/// </summary>
		private float? _totalGold;
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"total_gold", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float TotalGold {
			get { return _totalGold ?? default(float); }
			set { _totalGold = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TotalGoldSpecified {
			get { return _totalGold != null; }
			set { if (value == (_totalGold == null)) _totalGold = value ? this.TotalGold : (float?)null; }
		}
		private bool ShouldSerializeTotalGold() { return TotalGoldSpecified; }
		private void ResetTotalGold() { TotalGoldSpecified = false; }

		/// <summary>
		/// Field 54 is an optional float. It has no link in this class to Revive or Dead, so
		/// keeping them consistent is up to the code that sets them.
		/// </summary>
		private float? _reviveCountdown;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"revive_countdown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ReviveCountdown {
			get { return _reviveCountdown ?? default(float); }
			set { _reviveCountdown = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ReviveCountdownSpecified {
			get { return _reviveCountdown != null; }
			set { if (value == (_reviveCountdown == null)) _reviveCountdown = value ? this.ReviveCountdown : (float?)null; }
		}
		private bool ShouldSerializeReviveCountdown() { return ReviveCountdownSpecified; }
		private void ResetReviveCountdown() { ReviveCountdownSpecified = false; }

		/// <summary>
		/// From here the tags of varint fields also take two bytes; field 55 encodes as (55
		/// &lt;&lt; 3) | 0 = 440, written 0xB8 0x03.
		/// </summary>
		private int? _zuigaoDuosha;
		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"zuigao_duosha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ZuigaoDuosha {
			get { return _zuigaoDuosha ?? default(int); }
			set { _zuigaoDuosha = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ZuigaoDuoshaSpecified {
			get { return _zuigaoDuosha != null; }
			set { if (value == (_zuigaoDuosha == null)) _zuigaoDuosha = value ? this.ZuigaoDuosha : (int?)null; }
		}
		private bool ShouldSerializeZuigaoDuosha() { return ZuigaoDuoshaSpecified; }
		private void ResetZuigaoDuosha() { ZuigaoDuoshaSpecified = false; }

		private int? _zuigaoLiansha;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"zuigao_liansha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ZuigaoLiansha {
			get { return _zuigaoLiansha ?? default(int); }
			set { _zuigaoLiansha = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ZuigaoLianshaSpecified {
			get { return _zuigaoLiansha != null; }
			set { if (value == (_zuigaoLiansha == null)) _zuigaoLiansha = value ? this.ZuigaoLiansha : (int?)null; }
		}
		private bool ShouldSerializeZuigaoLiansha() { return ZuigaoLianshaSpecified; }
		private void ResetZuigaoLiansha() { ZuigaoLianshaSpecified = false; }

		/// <summary>
		/// Fields 57 to 63 form a run of floats with the same optional pattern; each is set and
		/// written independently of the others.
		/// </summary>
		private float? _shanghaishuchuHero;
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"shanghaishuchu_hero", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShanghaishuchuHero {
			get { return _shanghaishuchuHero ?? default(float); }
			set { _shanghaishuchuHero = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuHeroSpecified {
			get { return _shanghaishuchuHero != null; }
			set { if (value == (_shanghaishuchuHero == null)) _shanghaishuchuHero = value ? this.ShanghaishuchuHero : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchuHero() { return ShanghaishuchuHeroSpecified; }
		private void ResetShanghaishuchuHero() { ShanghaishuchuHeroSpecified = false; }

		private float? _shanghaishuchuAdHero;
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"shanghaishuchu_ad_hero", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShanghaishuchuAdHero {
			get { return _shanghaishuchuAdHero ?? default(float); }
			set { _shanghaishuchuAdHero = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuAdHeroSpecified {
			get { return _shanghaishuchuAdHero != null; }
			set { if (value == (_shanghaishuchuAdHero == null)) _shanghaishuchuAdHero = value ? this.ShanghaishuchuAdHero : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchuAdHero() { return ShanghaishuchuAdHeroSpecified; }
		private void ResetShanghaishuchuAdHero() { ShanghaishuchuAdHeroSpecified = false; }

		private float? _shanghaishuchuApHero;
		[global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"shanghaishuchu_ap_hero", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShanghaishuchuApHero {
			get { return _shanghaishuchuApHero ?? default(float); }
			set { _shanghaishuchuApHero = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuApHeroSpecified {
			get { return _shanghaishuchuApHero != null; }
			set { if (value == (_shanghaishuchuApHero == null)) _shanghaishuchuApHero = value ? this.ShanghaishuchuApHero : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchuApHero() { return ShanghaishuchuApHeroSpecified; }
		private void ResetShanghaishuchuApHero() { ShanghaishuchuApHeroSpecified = false; }

		private float? _shanghaishuchu;
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"shanghaishuchu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Shanghaishuchu {
			get { return _shanghaishuchu ?? default(float); }
			set { _shanghaishuchu = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuSpecified {
			get { return _shanghaishuchu != null; }
			set { if (value == (_shanghaishuchu == null)) _shanghaishuchu = value ? this.Shanghaishuchu : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchu() { return ShanghaishuchuSpecified; }
		private void ResetShanghaishuchu() { ShanghaishuchuSpecified = false; }

		private float? _shanghaishuchuAd;
		[global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"shanghaishuchu_ad", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShanghaishuchuAd {
			get { return _shanghaishuchuAd ?? default(float); }
			set { _shanghaishuchuAd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuAdSpecified {
			get { return _shanghaishuchuAd != null; }
			set { if (value == (_shanghaishuchuAd == null)) _shanghaishuchuAd = value ? this.ShanghaishuchuAd : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchuAd() { return ShanghaishuchuAdSpecified; }
		private void ResetShanghaishuchuAd() { ShanghaishuchuAdSpecified = false; }

		private float? _shanghaishuchuAp;
		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"shanghaishuchu_ap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShanghaishuchuAp {
			get { return _shanghaishuchuAp ?? default(float); }
			set { _shanghaishuchuAp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuApSpecified {
			get { return _shanghaishuchuAp != null; }
			set { if (value == (_shanghaishuchuAp == null)) _shanghaishuchuAp = value ? this.ShanghaishuchuAp : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchuAp() { return ShanghaishuchuApSpecified; }
		private void ResetShanghaishuchuAp() { ShanghaishuchuApSpecified = false; }

		private float? _shanghaishuchuMaxCrit;
		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"shanghaishuchu_max_crit", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShanghaishuchuMaxCrit {
			get { return _shanghaishuchuMaxCrit ?? default(float); }
			set { _shanghaishuchuMaxCrit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShanghaishuchuMaxCritSpecified {
			get { return _shanghaishuchuMaxCrit != null; }
			set { if (value == (_shanghaishuchuMaxCrit == null)) _shanghaishuchuMaxCrit = value ? this.ShanghaishuchuMaxCrit : (float?)null; }
		}
		private bool ShouldSerializeShanghaishuchuMaxCrit() { return ShanghaishuchuMaxCritSpecified; }
		private void ResetShanghaishuchuMaxCrit() { ShanghaishuchuMaxCritSpecified = false; }

		/// <summary>
		/// Fields 64 to 67 are further optional floats. Only the assigned ones are written, each
		/// costing six bytes.
		/// </summary>
		private float? _huifushengming;
		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"huifushengming", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Huifushengming {
			get { return _huifushengming ?? default(float); }
			set { _huifushengming = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HuifushengmingSpecified {
			get { return _huifushengming != null; }
			set { if (value == (_huifushengming == null)) _huifushengming = value ? this.Huifushengming : (float?)null; }
		}
		private bool ShouldSerializeHuifushengming() { return HuifushengmingSpecified; }
		private void ResetHuifushengming() { HuifushengmingSpecified = false; }

		private float? _chengshoushanghai;
		[global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"chengshoushanghai", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Chengshoushanghai {
			get { return _chengshoushanghai ?? default(float); }
			set { _chengshoushanghai = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChengshoushanghaiSpecified {
			get { return _chengshoushanghai != null; }
			set { if (value == (_chengshoushanghai == null)) _chengshoushanghai = value ? this.Chengshoushanghai : (float?)null; }
		}
		private bool ShouldSerializeChengshoushanghai() { return ChengshoushanghaiSpecified; }
		private void ResetChengshoushanghai() { ChengshoushanghaiSpecified = false; }

		private float? _chengshoushanghaiAd;
		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"chengshoushanghai_ad", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ChengshoushanghaiAd {
			get { return _chengshoushanghaiAd ?? default(float); }
			set { _chengshoushanghaiAd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChengshoushanghaiAdSpecified {
			get { return _chengshoushanghaiAd != null; }
			set { if (value == (_chengshoushanghaiAd == null)) _chengshoushanghaiAd = value ? this.ChengshoushanghaiAd : (float?)null; }
		}
		private bool ShouldSerializeChengshoushanghaiAd() { return ChengshoushanghaiAdSpecified; }
		private void ResetChengshoushanghaiAd() { ChengshoushanghaiAdSpecified = false; }

		private float? _chengshoushanghaiAp;
		[global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"chengshoushanghai_ap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ChengshoushanghaiAp {
			get { return _chengshoushanghaiAp ?? default(float); }
			set { _chengshoushanghaiAp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChengshoushanghaiApSpecified {
			get { return _chengshoushanghaiAp != null; }
			set { if (value == (_chengshoushanghaiAp == null)) _chengshoushanghaiAp = value ? this.ChengshoushanghaiAp : (float?)null; }
		}
		private bool ShouldSerializeChengshoushanghaiAp() { return ChengshoushanghaiApSpecified; }
		private void ResetChengshoushanghaiAp() { ChengshoushanghaiApSpecified = false; }

		/// <summary>
		/// An optional TwosComplement int in the middle of the float run, field 68.
		/// </summary>
		private int? _jishayeguai;
		[global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"jishayeguai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Jishayeguai {
			get { return _jishayeguai ?? default(int); }
			set { _jishayeguai = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool JishayeguaiSpecified {
			get { return _jishayeguai != null; }
			set { if (value == (_jishayeguai == null)) _jishayeguai = value ? this.Jishayeguai : (int?)null; }
		}
		private bool ShouldSerializeJishayeguai() { return JishayeguaiSpecified; }
		private void ResetJishayeguai() { JishayeguaiSpecified = false; }

		/// <summary>
		/// Field 69 is the last of the contiguous numbers. Nothing in this class uses 70 to 89, and
		/// values that arrive under those numbers go to the extension object.
		/// </summary>
		private float? _siwangshijian;
		[global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"siwangshijian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Siwangshijian {
			get { return _siwangshijian ?? default(float); }
			set { _siwangshijian = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SiwangshijianSpecified {
			get { return _siwangshijian != null; }
			set { if (value == (_siwangshijian == null)) _siwangshijian = value ? this.Siwangshijian : (float?)null; }
		}
		private bool ShouldSerializeSiwangshijian() { return SiwangshijianSpecified; }
		private void ResetSiwangshijian() { SiwangshijianSpecified = false; }

		/// <summary>
		/// Numbering resumes at 90. Giving a new member a number between 70 and 89 would make data
		/// that currently lands in the extension object bind to that member on read.
		/// </summary>
		private float? _rp;
		[global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"rp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Rp {
			get { return _rp ?? default(float); }
			set { _rp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RpSpecified {
			get { return _rp != null; }
			set { if (value == (_rp == null)) _rp = value ? this.Rp : (float?)null; }
		}
		private bool ShouldSerializeRp() { return RpSpecified; }
		private void ResetRp() { RpSpecified = false; }

		/// <summary>
		/// Fields 90 to 93 are optional floats; the same six-byte cost applies once they are set.
		/// </summary>
		private float? _ep;
		[global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"ep", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Ep {
			get { return _ep ?? default(float); }
			set { _ep = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EpSpecified {
			get { return _ep != null; }
			set { if (value == (_ep == null)) _ep = value ? this.Ep : (float?)null; }
		}
		private bool ShouldSerializeEp() { return EpSpecified; }
		private void ResetEp() { EpSpecified = false; }

		private float? _rpre;
		[global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"rpre", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Rpre {
			get { return _rpre ?? default(float); }
			set { _rpre = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RpreSpecified {
			get { return _rpre != null; }
			set { if (value == (_rpre == null)) _rpre = value ? this.Rpre : (float?)null; }
		}
		private bool ShouldSerializeRpre() { return RpreSpecified; }
		private void ResetRpre() { RpreSpecified = false; }

		private float? _epre;
		[global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"epre", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Epre {
			get { return _epre ?? default(float); }
			set { _epre = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EpreSpecified {
			get { return _epre != null; }
			set { if (value == (_epre == null)) _epre = value ? this.Epre : (float?)null; }
		}
		private bool ShouldSerializeEpre() { return EpreSpecified; }
		private void ResetEpre() { EpreSpecified = false; }

		/// <summary>
		/// Number 100 follows a further gap after 93, so 94 to 99 are also undeclared here.
		/// </summary>
		private int? _liveTime;
		[global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"live_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LiveTime {
			get { return _liveTime ?? default(int); }
			set { _liveTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LiveTimeSpecified {
			get { return _liveTime != null; }
			set { if (value == (_liveTime == null)) _liveTime = value ? this.LiveTime : (int?)null; }
		}
		private bool ShouldSerializeLiveTime() { return LiveTimeSpecified; }
		private void ResetLiveTime() { LiveTimeSpecified = false; }

		/// <summary>
		/// Field 101 is an optional int; its value is kept as sent, with no range check in this
		/// class.
		/// </summary>
		private int? _form;
		[global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"form", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Form {
			get { return _form ?? default(int); }
			set { _form = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool FormSpecified {
			get { return _form != null; }
			set { if (value == (_form == null)) _form = value ? this.Form : (int?)null; }
		}
		private bool ShouldSerializeForm() { return FormSpecified; }
		private void ResetForm() { FormSpecified = false; }

		/// <summary>
		/// Field 201 starts the last group. Its varint tag is 201 &lt;&lt; 3 = 1608, encoded as
		/// 0xC8 0x0C. It is an independent int: assigning Position does not set it, and setting it
		/// does not touch Position.
		/// </summary>
		private int? _positionChanged;
		[global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"position_changed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PositionChanged {
			get { return _positionChanged ?? default(int); }
			set { _positionChanged = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PositionChangedSpecified {
			get { return _positionChanged != null; }
			set { if (value == (_positionChanged == null)) _positionChanged = value ? this.PositionChanged : (int?)null; }
		}
		private bool ShouldSerializePositionChanged() { return PositionChangedSpecified; }
		private void ResetPositionChanged() { PositionChangedSpecified = false; }

		/// <summary>
		/// Like PositionChanged, this is set only by explicit assignment and is not tied to
		/// Direction in this class.
		/// </summary>
		private int? _directionChanged;
		[global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"direction_changed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DirectionChanged {
			get { return _directionChanged ?? default(int); }
			set { _directionChanged = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool DirectionChangedSpecified {
			get { return _directionChanged != null; }
			set { if (value == (_directionChanged == null)) _directionChanged = value ? this.DirectionChanged : (int?)null; }
		}
		private bool ShouldSerializeDirectionChanged() { return DirectionChangedSpecified; }
		private void ResetDirectionChanged() { DirectionChangedSpecified = false; }

		/// <summary>
		/// The contract name skillLevel_changed mixes cases as written. The value is not updated
		/// when the SkillLevel list changes.
		/// </summary>
		private int? _skillLevelChanged;
		[global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"skillLevel_changed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillLevelChanged {
			get { return _skillLevelChanged ?? default(int); }
			set { _skillLevelChanged = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SkillLevelChangedSpecified {
			get { return _skillLevelChanged != null; }
			set { if (value == (_skillLevelChanged == null)) _skillLevelChanged = value ? this.SkillLevelChanged : (int?)null; }
		}
		private bool ShouldSerializeSkillLevelChanged() { return SkillLevelChangedSpecified; }
		private void ResetSkillLevelChanged() { SkillLevelChangedSpecified = false; }

		/// <summary>
		/// Not linked to the Equments list; adding or removing items there leaves this value
		/// untouched.
		/// </summary>
		private int? _equmentsChanged;
		[global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"equments_changed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EqumentsChanged {
			get { return _equmentsChanged ?? default(int); }
			set { _equmentsChanged = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EqumentsChangedSpecified {
			get { return _equmentsChanged != null; }
			set { if (value == (_equmentsChanged == null)) _equmentsChanged = value ? this.EqumentsChanged : (int?)null; }
		}
		private bool ShouldSerializeEqumentsChanged() { return EqumentsChangedSpecified; }
		private void ResetEqumentsChanged() { EqumentsChangedSpecified = false; }

		/// <summary>
		/// Stays null until protobuf-net needs it, then holds fields whose numbers this class does
		/// not declare, such as 70 to 89, so they can be written back out when the object is
		/// serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The explicit interface implementation hands the field by ref to the library helper,
		/// which creates the extension store only when createIfMissing is true, so reading an
		/// object with no unknown fields allocates nothing.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		/// <summary>
		/// Element type of SkillLevel, written as a nested message under field 48. Three of its
		/// members are required rather than optional.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBSkillLevel")]
		public class PBSkillLevel : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Unlike the optional strings, this getter has no "" fallback, so SkillId is null
			/// until assigned.
			/// </summary>
			private string _skillId;
			/// <summary>
			/// IsRequired = true means the member has no Specified, ShouldSerialize or Reset
			/// companions, and protobuf-net writes it whenever it is set.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string SkillId {
				get { return _skillId; }
				set { _skillId = value; }
			}

			/// <summary>
			/// A plain int with no nullable state and independent of the outer Level. Being
			/// required, it is written even at 0, as 0x10 0x00.
			/// </summary>
			private int _level;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Level {
				get { return _level; }
				set { _level = value; }
			}

			/// <summary>
			/// A required int, distinct from the outer float Cd. Zero is written too, costing two
			/// bytes under tag 24.
			/// </summary>
			private int _cd;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Cd {
				get { return _cd; }
				set { _cd = value; }
			}

			/// <summary>
			/// The only optional member of PBSkillLevel, with the same nullable pattern as the
			/// outer ints. An unset value reads back as 0.
			/// </summary>
			private int? _fullcd;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fullcd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Fullcd {
				get { return _fullcd ?? default(int); }
				set { _fullcd = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool FullcdSpecified {
				get { return _fullcd != null; }
				set { if (value == (_fullcd == null)) _fullcd = value ? this.Fullcd : (int?)null; }
			}
			private bool ShouldSerializeFullcd() { return FullcdSpecified; }
			private void ResetFullcd() { FullcdSpecified = false; }

			/// <summary>
			/// Each PBSkillLevel keeps its own unknown-field store, separate from the outer
			/// object's.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		/// <summary>
		/// Element type of Equments. All three members are optional, so an entry with nothing
		/// assigned is written as an empty nested message.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEqument")]
		public class PBEqument : global::ProtoBuf.IExtensible {
			private string _name;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string Name {
				// Returns "" when unset; use NameSpecified to tell an unset name from an empty
				// one.
				get { return _name ?? ""; }
				set { _name = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool NameSpecified {
				get { return _name != null; }
				set { if (value == (_name == null)) _name = value ? this.Name : null; }
			}
			private bool ShouldSerializeName() { return NameSpecified; }
			private void ResetName() { NameSpecified = false; }

			/// <summary>
			/// Same optional string pattern as Name, under field 2. Assigning null unsets it.
			/// </summary>
			private string _equmentId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equment_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string EqumentId {
				get { return _equmentId ?? ""; }
				set { _equmentId = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool EqumentIdSpecified {
				get { return _equmentId != null; }
				set { if (value == (_equmentId == null)) _equmentId = value ? this.EqumentId : null; }
			}
			private bool ShouldSerializeEqumentId() { return EqumentIdSpecified; }
			private void ResetEqumentId() { EqumentIdSpecified = false; }

			/// <summary>
			/// An optional TwosComplement int, so a negative value costs ten varint bytes.
			/// </summary>
			private int? _acc;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Acc {
				get { return _acc ?? default(int); }
				set { _acc = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool AccSpecified {
				get { return _acc != null; }
				set { if (value == (_acc == null)) _acc = value ? this.Acc : (int?)null; }
			}
			private bool ShouldSerializeAcc() { return AccSpecified; }
			private void ResetAcc() { AccSpecified = false; }

			/// <summary>
			/// Each PBEqument keeps its own unknown-field store, created only when needed.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	}
	
}
