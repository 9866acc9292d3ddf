/*
 * Defines a protobuf-net message that carries a list of monster elements under tag 2, together
 * with the optional command label and number. It also defines the nested PBMonsterElement type
 * that describes each element. Each element holds optional strings for resource id, camp and name,
 * and two optional nested PBGameObjectProperty messages under Property and OriginalProperty.
 * Strings read as empty when unset and nested messages stay null; in both cases nothing is written
 * for that field. Each level keeps its own extension object for unknown fields.
 */
namespace Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMonsterAddResponse")]
    public class PBMonsterAddResponse : global::ProtoBuf.IExtensible
    {
        public PBMonsterAddResponse() {}
        
        private string _cmdDesc;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_add_monster"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 61.
            get { return _cmd ?? 61; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Setting true on an unset field stores 61 so that it is written; setting false
            // returns it to null.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Created once and never reassigned, so Objs is never null; an empty list serializes to
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement> _objs = new global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement>();
        [global::ProtoBuf.ProtoMember(2, Name=@"objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBMonsterAddResponse.PBMonsterElement> Objs
        {
            get { return _objs; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            
        /// <summary>
        /// Nested message type whose tags are numbered independently of the outer message, so tag 2
        /// here is camp while tag 2 outside is objs.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBMonsterElement")]
        public class PBMonsterElement : global::ProtoBuf.IExtensible
        {
            public PBMonsterElement() {}
            
            private string _resourceid;

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resourceid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Resourceid
            {
                // An empty string comes back both when unset and when "" was stored.
                // ResourceidSpecified tells them apart, because a stored "" is still written.
                get { return _resourceid ?? ""; }
                set { _resourceid = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool ResourceidSpecified
            {
                get { return _resourceid != null; }
                // For example, ResourceidSpecified = true on a fresh element stores "", so an
                // empty field is written; false resets it to null.
                set { if (value == (_resourceid == null)) _resourceid = value ? this.Resourceid : null; }
            }
            private bool ShouldSerializeResourceid() { return ResourceidSpecified; }
            private void ResetResourceid() { ResourceidSpecified = false; }

            private string _camp;

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Camp
            {
                // Same unset-versus-empty rule as Resourceid; assigning null makes the field unset
                // again.
                get { return _camp ?? ""; }
                set { _camp = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool CampSpecified
            {
                get { return _camp != null; }
                set { if (value == (_camp == null)) _camp = value ? this.Camp : null; }
            }
            private bool ShouldSerializeCamp() { return CampSpecified; }
            private void ResetCamp() { CampSpecified = false; }

            /// <summary>
            /// Null means absent. The getter does not substitute an empty object, so callers must
            /// check for null before reading its members.
            /// </summary>
            private PBGameObjectProperty _property;

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"property", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public PBGameObjectProperty Property
            {
                get { return _property; }
                set { _property = value; }
            }

            private string _name;

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                set { if (value == (_name == null)) _name = value ? this.Name : null; }
            }
            private bool ShouldSerializeName() { return NameSpecified; }
            private void ResetName() { NameSpecified = false; }

            private PBGameObjectProperty _originalProperty;

            /// <summary>
            /// Tag 5, separate from Property at tag 3. The two may hold different instances, and
            /// each is written only when non-null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"original_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public PBGameObjectProperty OriginalProperty
            {
                get { return _originalProperty; }
                set { _originalProperty = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Each element owns its own extension store, separate from the one in the outer
            /// message.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
        }
        
    }
    
}
