/*
 * Defines a protobuf-net message with five optional fields: text under tag 999, integers under
 * tags 1 and 2, and strings under tags 3 and 4. Each field keeps a nullable backing value, so
 * "never assigned" differs from "assigned the default". The property getter substitutes a default
 * while the field is unset, and the Specified flag reports whether a value is held. The private
 * ShouldSerialize and Reset methods let the serializer skip or clear unset fields, and input
 * fields with unknown tags are kept in an extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Protobuf
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"PBGameChatRequest")]
    public class PBGameChatRequest : global::ProtoBuf.IExtensible
    {
        public PBGameChatRequest() {}
        
        /// <summary>
        /// Null marks the field unset: CmdDesc then reads "re_game_chat", yet
        /// ShouldSerializeCmdDesc returns false, so nothing is written. Tag 999 gives the key (999
        /// &lt;&lt; 3) | 2 = 7994, which needs two varint bytes.
        /// </summary>
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_game_chat"; }
            set { _cmdDesc = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                // Acts only when the flag really changes. True on an unset field stores what the
                // getter returns, which is the default, and false sets the value back to null.
                // True on a field that is already set changes nothing.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? this.CmdDesc : (string) null;
            }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Example: a fresh object reads Cmd as 3 but leaves it out of the output. Assigning
            // Cmd = 3 or CmdSpecified = true stores 3, which is then written even though it equals
            // the default.
            get { return _cmd ?? (int)3; }
            set { _cmd = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? this.Cmd : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;

        private int? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _type ?? (int)0; }
            set { _type = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.Type : (int?) null;
            }
        }
        private bool ShouldSerializeType() => TypeSpecified;
        private void ResetType() => TypeSpecified = false;

        /// <summary>
        /// Assigning null returns TUid to unset, and the getter yields "" again. Assigning ""
        /// instead keeps it set and writes an empty string.
        /// </summary>
        private string _tUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"t_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TUid
        {
            get { return _tUid ?? ""; }
            set { _tUid = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool TUidSpecified
        {
            get { return _tUid != null; }
            set
            {
                if (value == (_tUid == null))
                    _tUid = value ? this.TUid : (string) null;
            }
        }
        private bool ShouldSerializeTUid() => TUidSpecified;
        private void ResetTUid() => TUidSpecified = false;

        private string _chatMsg;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chat_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChatMsg
        {
            get { return _chatMsg ?? ""; }
            set { _chatMsg = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChatMsgSpecified
        {
            get { return _chatMsg != null; }
            set
            {
                if (value == (_chatMsg == null))
                    _chatMsg = value ? this.ChatMsg : (string) null;
            }
        }
        private bool ShouldSerializeChatMsg() => ChatMsgSpecified;
        private void ResetChatMsg() => ChatMsgSpecified = false;
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => extensionObject = Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
