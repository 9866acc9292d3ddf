/*
 * Defines the protobuf-net message contracts for leveling up a skill, for a cast-skill request,
 * and for the pre-cast and cancel responses. Every scalar or string field follows one pattern: a
 * nullable or nullable-by-reference backing field records presence, and the public getter
 * substitutes a default when nothing is set. A paired Specified flag plus ShouldSerialize and
 * Reset methods let protobuf-net write only fields that were actually assigned. Point fields use
 * plain references with no presence flag, and each class keeps an extension object so unknown
 * fields survive a read-and-write round trip.
 */
using System;

namespace Protobuf
{
    /// <summary>
    /// Request contract whose getters report a built-in CmdDesc string and Cmd number. A new
    /// instance reports both without anything being set, but they reach the wire only after they
    /// are assigned or their Specified flag is set to true.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSkillLevelUpRequest")]
    public class PBSkillLevelUpRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields stay null until assigned. Null means absent, and all presence logic below
        /// depends on that, so they must not be pre-initialized to the defaults.
        /// </summary>
        private string _cmdDesc;
        private int? _cmd;
        private string _skillid;
        private string _fName;
        /// <summary>
        /// Holds unknown or extension fields read from the wire. It is created lazily through
        /// GetExtensionObject at the end of the class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 999 sits far from the numbered payload tags 1 to 3, so adding new payload fields
        /// below it will not collide.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // A getter that falls back to a default can't tell unset from default. Use
            // CmdDescSpecified to know whether the value was ever assigned.
            get { return _cmdDesc ?? "re_skill_levelup"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            // The setter only acts when the flag would change. With _cmdDesc null, setting true
            // stores the getter's default, so "re_skill_levelup" becomes explicit. With it
            // non-null, setting false nulls it. Setting the flag to its current state does
            // nothing.
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerializeX and ResetX by name, so renaming a property
        /// without renaming these pairs silently changes what gets written.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint, so a negative Cmd costs ten bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Reading Cmd on a fresh request returns 158 while CmdSpecified stays false. Assigning
            // Cmd = 158 explicitly makes it Specified, so it is then serialized even though it
            // equals the default.
            get { return _cmd ?? 158; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// An unset Skillid reads as "". Assigning "" still counts as Specified and is written as
        /// an empty string, whereas assigning null returns the field to absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skillid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Skillid
        {
            get { return _skillid ?? ""; }
            set { _skillid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillidSpecified
        {
            get { return _skillid != null; }
            set { if (value == (_skillid == null)) _skillid = value ? Skillid : (string)null; }
        }
        private bool ShouldSerializeSkillid() { return SkillidSpecified; }
        private void ResetSkillid() { SkillidSpecified = false; }

        /// <summary>
        /// The wire name is f_name while the property is FName. Match by tag 3, not by spelling,
        /// when pairing this with other message definitions.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNameSpecified
        {
            get { return _fName != null; }
            set { if (value == (_fName == null)) _fName = value ? FName : (string)null; }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }
        /// <summary>
        /// Explicit IExtensible implementation. Extensible.GetExtensionObject allocates into
        /// extensionObject only when createIfMissing is true, and otherwise may hand back null for
        /// a message that carried no extra fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response counterpart to the level-up request, with its own CmdDesc and Cmd defaults. It
    /// shares tags 1 to 3 and the skillid and f_name wire names, and adds Level at tag 4.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name = @"PBSkillLevelUpResponse")]
    public class PBSkillLevelUpResponse : global::ProtoBuf.IExtensible
    {
    private string _cmdDesc;
    private int? _cmd;
    private string _skillid;
    private string _fName;
    /// <summary>
    /// Kept nullable so a response that omits level can be told apart from one that reports level
    /// 0.
    /// </summary>
    private int? _level;
    private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The default differs from the request's "re_skill_levelup", so a default-constructed
            // message of each class carries a distinct CmdDesc once it is marked Specified.
            get { return _cmdDesc ?? "cd_skill_levelup"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Reads 159 when unset, one above the request's 158. Each class in this file keeps its
            // own default through 162.
            get { return _cmd ?? 159; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skillid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Skillid
        {
            get { return _skillid ?? ""; }
            set { _skillid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillidSpecified
        {
            get { return _skillid != null; }
            set { if (value == (_skillid == null)) _skillid = value ? Skillid : (string)null; }
        }
        private bool ShouldSerializeSkillid() { return SkillidSpecified; }
        private void ResetSkillid() { SkillidSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNameSpecified
        {
            get { return _fName != null; }
            set { if (value == (_fName == null)) _fName = value ? FName : (string)null; }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            // An absent level reads as 0. Check LevelSpecified before treating 0 as a real value,
            // since an explicit 0 is also Specified and serialized.
            get { return _level ?? default(int); }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _level != null; }
            // Setting LevelSpecified = true on an unset level stores 0 explicitly, and the field
            // then goes on the wire as 0.
            set { if (value == (_level == null)) _level = value ? Level : (int?)null; }
        }
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Cast request carrying two name strings, a skill id and three PBPoint3D positions. Only the
    /// strings and Cmd have presence flags. The points are simply null or not.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name = @"PBCastSkillRequest")]
    public class PBCastSkillRequest : global::ProtoBuf.IExtensible
    {
    private string _cmdDesc;
    private int? _cmd;
    private string _tName;
    private string _fName;
    private string _skillId;
    /// <summary>
    /// Point fields are plain references with no Specified companion. A null point is left out of
    /// the message, and a non-null one is written as a nested message.
    /// </summary>
    private PBPoint3D _d;
    private PBPoint3D _p;
    private PBPoint3D _targetP;
    private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_attack"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 160; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Here t_name is tag 2 and f_name tag 3. In PBCastSkillPreResponse the two tags are
        /// swapped, so copy between these classes by property, never by tag number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"t_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TName
        {
            get { return _tName ?? ""; }
            set { _tName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TNameSpecified
        {
            get { return _tName != null; }
            set { if (value == (_tName == null)) _tName = value ? TName : (string)null; }
        }
        private bool ShouldSerializeTName() { return TNameSpecified; }
        private void ResetTName() { TNameSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNameSpecified
        {
            get { return _fName != null; }
            set { if (value == (_fName == null)) _fName = value ? FName : (string)null; }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }

        /// <summary>
        /// The wire name is skill_id with an underscore, unlike skillid in the level-up messages.
        /// The tag numbers also differ between classes: 4 here, 5 and 3 in the two responses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_skillId == null)) _skillId = value ? SkillId : (string)null; }
        }
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        private void ResetSkillId() { SkillIdSpecified = false; }

        /// <summary>
        /// DefaultValue(null) marks null as the default for component-model tooling. Unlike the
        /// string getters, D has no fallback, so callers must null-check before reading
        /// coordinates.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"d", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBPoint3D D
        {
            get { return _d; }
            set { _d = value; }
        }

        /// <summary>
        /// Same reference-only handling as D. The property returns the stored instance itself, so
        /// changes made through the returned object affect this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBPoint3D P
        {
            get { return _p; }
            set { _p = value; }
        }

        /// <summary>
        /// Tag 7 here, tag 8 for TargetP in the pre-cast response. The two point layouts are not
        /// interchangeable by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"target_p", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBPoint3D TargetP
        {
            get { return _targetP; }
            set { _targetP = value; }
        }
        /// <summary>
        /// Same lazy extension storage as the other contracts. Unrecognized fields from a decoded
        /// request are kept here and written back on re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pre-cast response. Besides names, a point and a skill id, it carries three int fields, Gap,
    /// Cd and Aspeed, each defaulting to 0 with its own presence flag. It also carries TargetP as a
    /// second reference-only point.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name = @"PBCastSkillPreResponse")]
    public class PBCastSkillPreResponse : global::ProtoBuf.IExtensible
    {
    private string _cmdDesc;
    private int? _cmd;
    private string _fName;
    private string _tName;
    private PBPoint3D _d;
    private string _skillId;
    private int? _gap;
    private int? _cd;
    private PBPoint3D _targetP;
    private int? _aspeed;
    private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_pre_attack"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 161; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// f_name is tag 2 in this class but tag 3 in PBCastSkillRequest. See the TName note there
        /// before mapping fields across.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNameSpecified
        {
            get { return _fName != null; }
            set { if (value == (_fName == null)) _fName = value ? FName : (string)null; }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"t_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TName
        {
            get { return _tName ?? ""; }
            set { _tName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TNameSpecified
        {
            get { return _tName != null; }
            set { if (value == (_tName == null)) _tName = value ? TName : (string)null; }
        }
        private bool ShouldSerializeTName() { return TNameSpecified; }
        private void ResetTName() { TNameSpecified = false; }

        /// <summary>
        /// D is tag 4 here, sitting between the names and skill_id, rather than tag 5 as in the
        /// request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"d", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBPoint3D D
        {
            get { return _d; }
            set { _d = value; }
        }

        /// <summary>
        /// skill_id is tag 5 in this message. Reading it unset gives "", indistinguishable from an
        /// empty id unless SkillIdSpecified is checked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_skillId == null)) _skillId = value ? SkillId : (string)null; }
        }
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        private void ResetSkillId() { SkillIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gap
        {
            // Absent gap reads 0. The nullable backing field is the only way to tell a missing gap
            // from a sent 0, so keep it when refactoring.
            get { return _gap ?? default(int); }
            set { _gap = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GapSpecified
        {
            get { return _gap != null; }
            set { if (value == (_gap == null)) _gap = value ? Gap : (int?)null; }
        }
        private bool ShouldSerializeGap() { return GapSpecified; }
        private void ResetGap() { GapSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cd
        {
            // Same 0-default rule as Gap. A cancel response reuses the cd wire name but at tag 4
            // instead of 7.
            get { return _cd ?? default(int); }
            set { _cd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CdSpecified
        {
            get { return _cd != null; }
            // With _cd null, setting CdSpecified = true stores 0 and marks it present. Setting it
            // false on a present value drops it from the next serialization.
            set { if (value == (_cd == null)) _cd = value ? Cd : (int?)null; }
        }
        private bool ShouldSerializeCd() { return CdSpecified; }
        private void ResetCd() { CdSpecified = false; }

        /// <summary>
        /// Second reference-only point in this message. Null leaves tag 8 out entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"target_p", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBPoint3D TargetP
        {
            get { return _targetP; }
            set { _targetP = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"aspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Aspeed
        {
            // Negative values are accepted and, under TwosComplement, encode as ten-byte varints
            // like every int here.
            get { return _aspeed ?? default(int); }
            set { _aspeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AspeedSpecified
        {
            get { return _aspeed != null; }
            set { if (value == (_aspeed == null)) _aspeed = value ? Aspeed : (int?)null; }
        }
        private bool ShouldSerializeAspeed() { return AspeedSpecified; }
        private void ResetAspeed() { AspeedSpecified = false; }
        /// <summary>
        /// Extension storage for this response, allocated only when protobuf-net or a caller asks
        /// with createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Cancel response with a single name string, a skill id and a cd int. Its defaults
    /// "cd_cancel_attack" and 162 follow the same unset-until-assigned pattern as the other
    /// classes.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContract(Name = @"PBCastSkillCancelResponse")]
    public class PBCastSkillCancelResponse : global::ProtoBuf.IExtensible
    {
    private string _cmdDesc;
    private int? _cmd;
    private string _name;
    private string _skillId;
    private int? _cd;
    private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_cancel_attack"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 162; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// A single name field at tag 2, rather than the f_name/t_name pair used by the cast
        /// messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_name == null)) _name = value ? Name : (string)null; }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }

        /// <summary>
        /// skill_id is tag 3 here. Its wire name matches the cast messages but its tag does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            set { if (value == (_skillId == null)) _skillId = value ? SkillId : (string)null; }
        }
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        private void ResetSkillId() { SkillIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cd
        {
            // Unset cd reads 0. CdSpecified distinguishes an omitted cd from an explicit 0.
            get { return _cd ?? default(int); }
            set { _cd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CdSpecified
        {
            get { return _cd != null; }
            set { if (value == (_cd == null)) _cd = value ? Cd : (int?)null; }
        }
        private bool ShouldSerializeCd() { return CdSpecified; }
        private void ResetCd() { CdSpecified = false; }
        /// <summary>
        /// Same extension-object pattern as the other four classes. Each instance keeps its own
        /// extensionObject, so unknown fields are never shared between messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
