/*
 * Describes a protobuf-net message with a required success flag, an optional message string, an
 * optional nested PBPlayerInfo record, and command fields that default when unset. Optional
 * scalars use nullable backing fields, where null means absent. The Specified, ShouldSerialize and
 * Reset members all key off that null check. The nested record is a reference that stays null
 * unless it is assigned or read from the wire.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuyHeroResponse")]
    public class PBBuyHeroResponse : global::ProtoBuf.IExtensible {
    
        public PBBuyHeroResponse() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc {
            get { return _cmdDesc ?? "cd_buy_hero"; }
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
            // Falls back to 104 while unset. Assigning 104 explicitly still marks the field
            // present, so it is then written.
            get { return _cmd ?? (int)104; }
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
        
        /// <summary>
        /// Required and stored as a plain bool, so false is both the initial value and a real
        /// value. Nothing here can tell an unset flag from an explicit false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Success {
          get { return _success; }
          set { _success = value; }
        }
        private bool _success;
        private string _message;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message {
            // An empty string is returned while unset. Assigning "" makes MessageSpecified true
            // and puts an empty string on the wire; only null clears it.
            get { return _message ?? ""; }
            set { _message = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MessageSpecified {
          get { return _message != null; }
          set { if (value == (_message == null)) _message = value ? Message : (string)null; }
        }
        private bool ShouldSerializeMessage() { return MessageSpecified; }
        private void ResetMessage() { MessageSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Protobuf.PBPlayerInfo PlayerInfo {
          get { return _playerInfo; }
          set { _playerInfo = value; }
        }
        private Protobuf.PBPlayerInfo _playerInfo;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
