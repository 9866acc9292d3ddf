/*
 * Defines a protobuf-net message that carries a token and a session number. It also has two
 * optional header fields, cmdDesc (tag 999) and cmd (tag 1), which read back fixed defaults when
 * unset. Each optional field pairs a nullable backing field with a Specified flag and
 * ShouldSerialize/Reset methods, so only values that were assigned or decoded get written. Token
 * and SessionNum have no presence tracking and are written whenever the message is serialized.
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
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBCheckTokenRequest")]
    public class PBCheckTokenRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means unset: the getter then reports the default, but nothing is written for tag
        /// 999.
        /// </summary>
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_check_token"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != default(string); }
            // Acts only when the flag would change. On a fresh object, setting true stores the
            // default "re_check_token" so that it will be written, and setting false clears a
            // stored value. Setting true on an already stored value leaves it unchanged.
            set { if (value == (_cmdDesc == default(string))) _cmdDesc = value ? this.CmdDesc : default(string); }
        }
        /// <summary>
        /// protobuf-net finds this method by naming convention and calls it to decide whether to
        /// write the field.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        /// <summary>
        /// Assigning Cmd, even to 75, makes CmdSpecified true and the value is written; only a null
        /// field is skipped.
        /// </summary>
        private int? _cmd;
        /// <summary>
        /// TwosComplement writes a plain varint, so 75 takes one byte after the tag while any
        /// negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 75; }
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

        private string _token;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Token
        {
            get { return _token; }
            set { _token = value; }
        }

        /// <summary>
        /// A plain int with no presence tracking, so 0 cannot be told apart from a value that was
        /// never set.
        /// </summary>
        private int _sessionNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sessionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SessionNum
        {
            get { return _sessionNum; }
            set { _sessionNum = value; }
        }

        /// <summary>
        /// Created lazily by Extensible when it is asked with createIfMissing true. It holds fields
        /// the contract does not declare, so they can survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
