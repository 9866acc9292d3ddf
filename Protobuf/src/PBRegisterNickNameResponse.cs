/*
 * Describes a protobuf-net message with an optional nickname, icon and integer status, plus
 * command fields that fall back to fixed values when unset. Each optional value sits in a nullable
 * backing field, and the null state of that field is its presence flag. The Specified property
 * reports and toggles that flag. ShouldSerialize and Reset delegate to the Specified property, so
 * skipping and clearing follow the same rule.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRegisterNickNameResponse")]
    public class PBRegisterNickNameResponse : global::ProtoBuf.IExtensible {
    
        public PBRegisterNickNameResponse() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc {
            // Tag 999 returns this fixed string while unset, so reading CmdDesc never yields null.
            // Even so, nothing is written for it unless a value was assigned or CmdDescSpecified
            // was set to true.
            get { return _cmdDesc ?? "cd_register_nickname"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified {
          get { return _cmdDesc != null; }
          set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd {
            // Falls back to 102 while unset.
            get { return _cmd ?? (int)102; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified {
          get { return _cmd != null; }
          // Turning the flag on copies the current default, 102, into _cmd, and turning it off
          // sets null. Setting the state it already has leaves the field alone.
          set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        
        private string _nickName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName {
            get { return _nickName ?? ""; }
            set { _nickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NickNameSpecified {
          get { return _nickName != null; }
          set { if (value == (_nickName == null)) _nickName = value ? NickName : (string)null; }
        }
        private bool ShouldSerializeNickName() { return NickNameSpecified; }
        private void ResetNickName() { NickNameSpecified = false; }
        
        private int? _status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status {
            // Returns 0 when absent, so a sender that omits status and one that sends 0 both read
            // as 0 here. StatusSpecified shows which happened.
            get { return _status ?? (int)0; }
            set { _status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StatusSpecified {
          get { return _status != null; }
          set { if (value == (_status == null)) _status = value ? Status : (int?)null; }
        }
        private bool ShouldSerializeStatus() { return StatusSpecified; }
        private void ResetStatus() { StatusSpecified = false; }
        
        private string _icon;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon {
            // An empty icon string counts as a real value once assigned: IconSpecified becomes
            // true and the empty string is serialized.
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IconSpecified {
          get { return _icon != null; }
          set { if (value == (_icon == null)) _icon = value ? Icon : (string)null; }
        }
        private bool ShouldSerializeIcon() { return IconSpecified; }
        private void ResetIcon() { IconSpecified = false; }
        
        /// <summary>
        /// Holds unknown wire fields for the IExtensible contract. It stays null until the
        /// serializer asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
