/*
 * Describes a protobuf-net message with an optional icon string and an optional integer result,
 * plus command fields that fall back to fixed values. Like PBUpdateIconRequest, it stores each
 * optional value as nullable and reports presence through the Specified property. ShouldSerialize
 * and Reset reuse that property, so reads return defaults while writes skip absent fields.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUpdateIconResponse")]
    public class PBUpdateIconResponse : global::ProtoBuf.IExtensible {
    
        public PBUpdateIconResponse() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc {
            // While unset, this reads back as its fixed default. Only a non-null assignment or
            // CmdDescSpecified = true puts it on the wire.
            get { return _cmdDesc ?? "cd_update_icon"; }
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
            // Falls back to 229 while unset, one more than the default in PBUpdateIconRequest.
            get { return _cmd ?? (int)229; }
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
            // Returns "" while unset, matching the empty default used by the other string fields
            // in these messages.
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
        
        private int? _result;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result {
            // Returns 0 while absent. Since 0 can also be sent explicitly, check ResultSpecified
            // to know whether the sender supplied it.
            get { return _result ?? (int)0; }
            set { _result = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ResultSpecified {
          get { return _result != null; }
          // Example: with _result null, setting true stores 0, and the field is then written as 0.
          // Setting false afterwards restores null and omits it.
          set { if (value == (_result == null)) _result = value ? Result : (int?)null; }
        }
        private bool ShouldSerializeResult() { return ResultSpecified; }
        private void ResetResult() { ResultSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
