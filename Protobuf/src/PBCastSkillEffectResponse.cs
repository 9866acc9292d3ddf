/*
 * Defines the protobuf-net contract for a skill-cast effect response: command metadata, one name
 * string and a repeated list of nested PBEffectData entries, each with two strings and four
 * integers. Each scalar field is kept in a nullable backing field, where null means not sent and
 * the getter supplies a default. The Specified, ShouldSerialize and Reset members all work on that
 * null state, and protobuf-net calls them to decide what to write. Fields with undeclared tags
 * read from the wire are kept in extensionObject, so re-serializing preserves them.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCastSkillEffectResponse")]
    public class PBCastSkillEffectResponse : global::ProtoBuf.IExtensible
    {
        public PBCastSkillEffectResponse() {}
        
        private string _cmdDesc;
        /// <summary>
        /// Tag 999 is the wire key; renumbering it makes existing encoded data and peers disagree
        /// on this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The default comes back without being stored, so reading CmdDesc leaves
            // CmdDescSpecified false and the field unsent.
            get { return _cmdDesc ?? "cd_attack"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return this._cmdDesc != null; }
            // Changes state only when asked for the opposite of the current one: true while unset
            // stores "cd_attack" explicitly, false while set clears to null, and a repeated true
            // keeps whatever was stored.
            set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        /// <summary>
        /// Found by name by protobuf-net and the component model, so the suffix must match the
        /// property name even though the method is private.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        
        private int? _cmd;
        /// <summary>
        /// Written as a plain varint: compact for small non-negative values, ten bytes for any
        /// negative one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Setting 164 explicitly still marks the field specified and sends it, whereas leaving
            // it unset sends nothing; both read as 164.
            get { return _cmd ?? (int)164; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Switching on while unset copies the default 164 into _cmd; switching off discards
            // any stored command.
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        
        /// <summary>
        /// Get-only and readonly, so deserialization adds to this list; replace contents with Clear
        /// and Add. An empty list writes no entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Protobuf.PBCastSkillEffectResponse.PBEffectData> _result = new global::System.Collections.Generic.List<global::Protobuf.PBCastSkillEffectResponse.PBEffectData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Protobuf.PBCastSkillEffectResponse.PBEffectData> Result
        {
            get { return _result; }
        }
        
        private string _fName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            // Reads "" when unset; FNameSpecified separates that from an explicitly sent empty
            // name.
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNameSpecified
        {
            get { return this._fName != null; }
            // Switching on while unset stores "" so that an empty name is written explicitly.
            set { if (value == (this._fName == null)) this._fName = value ? this.FName : (string)null; }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the extension store only when createIfMissing is true, otherwise returns the
        /// current one, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One element of Result, encoded as a nested message, with its own nullable fields and
        /// extension store.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEffectData")]
        public class PBEffectData : global::ProtoBuf.IExtensible
        {
            public PBEffectData() {}
            
            private string _skillId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string SkillId
            {
                // Returns "" while unset; check SkillIdSpecified to detect a missing id.
                get { return _skillId ?? ""; }
                set { _skillId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool SkillIdSpecified
            {
                get { return this._skillId != null; }
                set { if (value == (this._skillId == null)) this._skillId = value ? this.SkillId : (string)null; }
            }
            private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
            private void ResetSkillId() { SkillIdSpecified = false; }
            
            private string _tName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"t_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string TName
            {
                get { return _tName ?? ""; }
                set { _tName = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool TNameSpecified
            {
                get { return this._tName != null; }
                set { if (value == (this._tName == null)) this._tName = value ? this.TName : (string)null; }
            }
            private bool ShouldSerializeTName() { return TNameSpecified; }
            private void ResetTName() { TNameSpecified = false; }
            
            private int? _lb;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Lb
            {
                // 0 is returned both when absent and when sent as zero; LbSpecified is the
                // distinguishing test.
                get { return _lb ?? default(int); }
                set { _lb = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool LbSpecified
            {
                get { return _lb != null; }
                set { if (value == (_lb == null)) _lb = value ? Lb : (int?)null; }
            }
            private bool ShouldSerializeLb() { return LbSpecified; }
            private void ResetLb() { LbSpecified = false; }
            
            private int? _ab;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Ab
            {
                // Same zero-default rule as Lb; AbSpecified tells an explicit 0 from an absent
                // value.
                get { return _ab ?? default(int); }
                set { _ab = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool AbSpecified
            {
                get { return _ab != null; }
                set { if (value == (_ab == null)) _ab = value ? Ab : (int?)null; }
            }
            private bool ShouldSerializeAb() { return AbSpecified; }
            private void ResetAb() { AbSpecified = false; }
            
            private int? _crit;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Crit
            {
                // Reads 0 when absent, so an unset Crit looks the same as a sent 0 unless
                // CritSpecified is checked.
                get { return _crit ?? default(int); }
                set { _crit = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool CritSpecified
            {
                get { return _crit != null; }
                // Switching on while unset stores 0, so a zero Crit is then written explicitly.
                set { if (value == (_crit == null)) _crit = value ? Crit : (int?)null; }
            }
            private bool ShouldSerializeCrit() { return CritSpecified; }
            private void ResetCrit() { CritSpecified = false; }
            
            private int? _lbType;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lb_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int LbType
            {
                // Tag 6 here, while the buff-effect entry uses tag 5 for the same name, so the two
                // entry types are not interchangeable on the wire.
                get { return _lbType ?? default(int); }
                set { _lbType = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool LbTypeSpecified
            {
                get { return _lbType != null; }
                set { if (value == (_lbType == null)) _lbType = value ? LbType : (int?)null; }
            }
            private bool ShouldSerializeLbType() { return LbTypeSpecified; }
            private void ResetLbType() { LbTypeSpecified = false; }
            
            /// <summary>
            /// Kept per entry, so unknown fields on one element do not mix with another element's
            /// or the outer message's.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }
}
