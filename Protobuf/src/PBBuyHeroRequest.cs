/*
 * Describes a protobuf-net message carrying one hero name and two optional tagged fields whose
 * getters fall back to fixed defaults while unset. Each optional value lives in a nullable backing
 * field, where null means absent. The matching Specified, ShouldSerialize and Reset members all
 * read or clear that one field, so serialization writes the value only when it was set.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuyHeroRequest")]
    public class PBBuyHeroRequest : global::ProtoBuf.IExtensible {
    
        public PBBuyHeroRequest() {}
        
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc {
            get { return _cmdDesc ?? "re_buy_hero"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified {
          get { return _cmdDesc != null; }
          // This only acts when the requested state differs from the current one. Setting true on
          // an unset field stores the getter's default, so the field becomes present and is
          // written. Setting false stores null.
          set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd {
            get { return _cmd ?? (int)103; }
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
        /// Marked required, so the serializer expects tag 2 on every message. Unlike the optional
        /// fields, it has no default fallback and no presence flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hero_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HeroName {
          get { return _heroName; }
          set { _heroName = value; }
        }
        private string _heroName;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
