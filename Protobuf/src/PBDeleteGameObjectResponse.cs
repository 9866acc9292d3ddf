/*
 * Defines a protobuf-net message with three optional fields: a command label (tag 999), a command
 * number (tag 1) and a name (tag 2). Each field is backed by a nullable field, so "not set" stays
 * distinct from a set value. Reading an unset field gives a default, while the Specified and
 * ShouldSerialize members report and control whether the field is written. Fields with tags this
 * class does not declare are kept in the extension object.
 */
namespace Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBDeleteGameObjectResponse")]
    public class PBDeleteGameObjectResponse : global::ProtoBuf.IExtensible
    {
        public PBDeleteGameObjectResponse() {}
        
        private string _cmdDesc;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Unset reads as the fixed label, but nothing is written unless the field was assigned
            // or CmdDescSpecified was set to true.
            get { return _cmdDesc ?? "cd_del_obj"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            // Acts only when the requested state differs from the current one. Turning it on while
            // unset stores the getter's default; turning it off clears the value. For example,
            // CmdDescSpecified = true on a fresh object stores "cd_del_obj" so that it gets
            // serialized.
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // With _cmd null this returns 62, so a reader sees 62 whether the sender wrote it or
            // left it out; only CmdSpecified tells the two apart.
            get { return _cmd ?? 62; }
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
            // A stored empty string and an unset field both read as ""; only the stored one is
            // written.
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

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to keep unknown fields, and the store is created only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
