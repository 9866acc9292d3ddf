/*
 * Describes a protobuf-net message carrying one optional icon string plus optional command fields
 * that fall back to fixed values. A field is present when its backing field is non-null, and
 * serialization writes only the present fields. As a result, a fresh instance with nothing
 * assigned writes nothing.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUpdateIconRequest")]
    public class PBUpdateIconRequest : global::ProtoBuf.IExtensible {
    
        public PBUpdateIconRequest() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc {
            get { return _cmdDesc ?? "re_update_icon"; }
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
            // Falls back to 228 while unset. To have it written, set CmdSpecified or assign Cmd.
            get { return _cmd ?? (int)228; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified {
          get { return _cmd != null; }
          set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        
        private string _icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon {
            // Returns "" while unset, so a missing icon and an empty one read alike unless
            // IconSpecified is checked.
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IconSpecified {
          get { return _icon != null; }
          // Setting true while unset stores "", so an empty icon is written explicitly. Setting
          // false discards any assigned icon.
          set { if (value == (_icon == null)) _icon = value ? Icon : (string)null; }
        }
        private bool ShouldSerializeIcon() { return IconSpecified; }
        private void ResetIcon() { IconSpecified = false; }
        
        /// <summary>
        /// Keeps unrecognised wire fields so they are kept when the message is read and then
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
