/*
 * Describes the reply to a token check as a protobuf-net message. It has a required valid flag,
 * optional name, token and message strings, and the shared cmdDesc/cmd header, whose unset
 * defaults are "cd_check_token" and 76. Optional strings read back as empty when absent, and their
 * Specified properties tell an absent field from an empty one. Serialization writes an optional
 * field only when its backing field is non-null, so a reader should check the Specified flags
 * rather than compare against empty strings.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Xml;
using global::System.Xml.Schema;
using global::System.Xml.Serialization;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCheckTokenResponse")]
    public class PBCheckTokenResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Falls back to the default only for null; an assigned empty string is kept and
            // written.
            get { return _cmdDesc ?? "cd_check_token"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != default(string); }
            // Setting true on an unset field copies the default into it so that it gets written;
            // setting false nulls it.
            set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 76; assigning any value, 76 included, marks it for serialization.
            get { return _cmd ?? 76; }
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
            // An unset name and a name set to "" both read as "", but only the second makes
            // NameSpecified true and is serialized.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return _name != null; }
            // Example: on a fresh object, NameSpecified = true stores "" so an empty name field is
            // written; NameSpecified = false then nulls it again.
            set { if (value == (_name == null)) _name = value ? this.Name : null; }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }

        private string _token;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Token
        {
            // Same null-to-empty rule as Name; TokenSpecified tells a missing token from an empty
            // one.
            get { return _token ?? ""; }
            set { _token = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TokenSpecified
        {
            get { return _token != null; }
            set { if (value == (_token == null)) _token = value ? this.Token : null; }
        }
        private bool ShouldSerializeToken() { return TokenSpecified; }
        private void ResetToken() { TokenSpecified = false; }

        /// <summary>
        /// Has no Specified companion, so false cannot be told apart from never-set.
        /// </summary>
        private bool _valid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"valid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Valid
        {
            get { return _valid; }
            set { _valid = value; }
        }

        private string _message;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message
        {
            // Reads as empty when absent; check MessageSpecified to know whether a message was
            // sent.
            get { return _message ?? ""; }
            set { _message = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MessageSpecified
        {
            get { return _message != null; }
            set { if (value == (_message == null)) _message = value ? this.Message : null; }
        }
        private bool ShouldSerializeMessage() { return MessageSpecified; }
        private void ResetMessage() { MessageSpecified = false; }

        /// <summary>
        /// Storage for unknown wire fields, created only when protobuf-net requests it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
