/*
 * Defines the protobuf-net contract for a buff-effect response: an outer message with command
 * metadata, two name strings and a repeated list of nested PBEffectData entries, each carrying two
 * strings and three integers. Every scalar field sits in a nullable backing field, where null
 * means absent from the wire and the public getter substitutes a default instead. The matching
 * Specified, ShouldSerialize and Reset members all read or flip that null state, and protobuf-net
 * consults them to decide whether a field is written. Wire fields this contract does not declare
 * are kept in extensionObject, so they survive a read-then-write round trip.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuffEffectResponse")]
    public class PBBuffEffectResponse : global::ProtoBuf.IExtensible
    {
        public PBBuffEffectResponse() {}
        
        /// <summary>
        /// Null means unset: while null, CmdDesc reports its default and ShouldSerializeCmdDesc
        /// keeps the field off the wire.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Tag 999 is the wire key that peers match on, so changing it breaks compatibility with
        /// data encoded under the existing number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The default is returned but not stored, so reading the getter never makes
            // CmdDescSpecified true or causes the field to be written.
            get { return _cmdDesc ?? "cd_buff_effect"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return this._cmdDesc != null; }
            // Acts only when the requested state differs from the current one. Example: unset,
            // then set true, stores the current getter result "cd_buff_effect" so it becomes
            // explicit. Set, then set false, returns the field to null. Setting true when the
            // field is already set leaves the stored value alone.
            set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        /// <summary>
        /// protobuf-net and the component model find ShouldSerialize/Reset methods by name, so they
        /// can stay private but must keep the exact property name as suffix.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        
        private int? _cmd;
        /// <summary>
        /// TwosComplement writes a plain varint, so small non-negative values stay compact while
        /// any negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Assigning 165 explicitly marks the field specified and writes it, while leaving it
            // unset writes nothing; both read back as 165, so only CmdSpecified tells them apart.
            get { return _cmd ?? (int)165; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Same toggle rule as CmdDescSpecified: switching on while unset pins 165 into _cmd so
            // it is sent.
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        
        /// <summary>
        /// Readonly with no setter: deserialization appends into this instance, so callers must
        /// Clear or Add rather than replace it, and an empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Protobuf.PBBuffEffectResponse.PBEffectData> _result = new global::System.Collections.Generic.List<global::Protobuf.PBBuffEffectResponse.PBEffectData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Protobuf.PBBuffEffectResponse.PBEffectData> Result
        {
            get { return _result; }
        }
        
        private string _fName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            // Empty string is both the default and a value that can be sent explicitly;
            // FNameSpecified is the only way to tell them apart.
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNameSpecified
        {
            get { return this._fName != null; }
            // Switching on while unset stores "" so that an explicit empty string is serialized.
            set { if (value == (this._fName == null)) this._fName = value ? this.FName : (string)null; }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }
        
        private string _buffObjName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buff_obj_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BuffObjName
        {
            // Same scheme as FName: setting null clears the field and makes BuffObjNameSpecified
            // false again.
            get { return _buffObjName ?? ""; }
            set { _buffObjName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuffObjNameSpecified
        {
            get { return this._buffObjName != null; }
            set { if (value == (this._buffObjName == null)) this._buffObjName = value ? this.BuffObjName : (string)null; }
        }
        private bool ShouldSerializeBuffObjName() { return BuffObjNameSpecified; }
        private void ResetBuffObjName() { BuffObjNameSpecified = false; }
        
        /// <summary>
        /// Created lazily by GetExtensionObject only when createIfMissing is true; otherwise it
        /// stays null and no unknown-field data is kept.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// One element of Result, with the same nullable-field scheme and its own extension store,
        /// separate from the outer message's.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBEffectData")]
        public class PBEffectData : global::ProtoBuf.IExtensible
        {
            public PBEffectData() {}
            
            private string _buffId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string BuffId
            {
                // Returns "" while unset, so code that needs to detect a missing id must check
                // BuffIdSpecified.
                get { return _buffId ?? ""; }
                set { _buffId = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool BuffIdSpecified
            {
                get { return this._buffId != null; }
                set { if (value == (this._buffId == null)) this._buffId = value ? this.BuffId : (string)null; }
            }
            private bool ShouldSerializeBuffId() { return BuffIdSpecified; }
            private void ResetBuffId() { BuffIdSpecified = false; }
            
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
                // Zero is both the unset default and a value that can be sent, so a zero read here
                // may be absent or explicit; check LbSpecified when that matters.
                get { return _lb ?? default(int); }
                set { _lb = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool LbSpecified
            {
                get { return _lb != null; }
                // Switching on while unset stores 0 explicitly, which then goes on the wire as a
                // one-byte varint.
                set { if (value == (_lb == null)) _lb = value ? Lb : (int?)null; }
            }
            private bool ShouldSerializeLb() { return LbSpecified; }
            private void ResetLb() { LbSpecified = false; }
            
            private int? _ab;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Ab
            {
                // Same zero-default rule as Lb; AbSpecified separates an explicit 0 from an absent
                // field.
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
            
            private int? _lbType;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lb_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int LbType
            {
                // Read back as 0 when absent, like the other integer fields of this entry.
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
            /// Separate from the outer message's extensionObject, so unknown fields are kept per
            /// entry.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
