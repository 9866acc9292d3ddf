/*
 * Holds a protobuf-net message for a refresh-skill reply with a command description, a command
 * number, a name, a skill id and a cd integer. Each optional field keeps a nullable backing value,
 * and its getter falls back to a default when that value is null. The matching Specified property
 * and ShouldSerialize/Reset pair let protobuf-net write only fields that were actually set. Fields
 * it does not recognise are kept in an extension object.
 */
namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRefreshSkillResponse")]
    public class PBRefreshSkillResponse : global::ProtoBuf.IExtensible
    {
        public PBRefreshSkillResponse() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // When unset this reads as "cd_refresh_skill", but nothing is written, because
            // ShouldSerializeCmdDesc still sees a null backing field.
            get { return _cmdDesc ?? "cd_refresh_skill"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores the getter's default, so with _cmdDesc null it becomes
            // "cd_refresh_skill" and is then serialized. Setting false clears the field back to
            // null.
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds these private members by their ShouldSerialize and Reset name
        /// pattern.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // An unset field reads as 163 but stays off the wire until it is assigned or marked
            // specified.
            get { return _cmd ?? (int)163; }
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
            // Returns "" rather than null when unset, so NameSpecified is the only way to tell an
            // explicit empty name from an absent one.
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
        
        private string _skillId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        
        private int? _cd;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cd
        {
            // Defaults to 0, yet an explicitly assigned 0 is still serialized because _cd is then
            // non-null.
            get { return _cd ?? default(int); }
            set { _cd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CdSpecified
        {
            get { return _cd != null; }
            set { if (value == (_cd == null)) _cd = value ? this.Cd : (int?)null; }
        }
        private bool ShouldSerializeCd() { return CdSpecified; }
        private void ResetCd() { CdSpecified = false; }
        /// <summary>
        /// Starts as null and is created through Extensible only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
