/*
 * Defines a protobuf-net message with seven optional fields: text under tag 999, and integers and
 * strings under tags 1 through 7. Each field is a nullable backing value behind a property that
 * returns a default while unset. Each is paired with a Specified flag and with private
 * ShouldSerialize and Reset methods, through which the serializer writes only fields holding a
 * value and clears them. The Cmd default of 4 and the CmdDesc default differ from the chat request
 * message, and the names the two messages share sit under different tags.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Protobuf {
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"PBGameChatResponse")]
    public class PBGameChatResponse : global::ProtoBuf.IExtensible
    {
        public PBGameChatResponse() {}
        
        /// <summary>
        /// Unset until assigned. The getter then returns "cd_game_chat", while
        /// ShouldSerializeCmdDesc keeps the field out of the output.
        /// </summary>
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_game_chat"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? this.CmdDesc : (string) null;
            }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;
        
        /// <summary>
        /// A fresh instance reports Cmd as 4 with CmdSpecified false. Setting CmdSpecified to true
        /// stores that 4, so it is written.
        /// </summary>
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? (int)4; }
            set { _cmd = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                // The test is true only when the requested flag differs from the current state, so
                // repeated calls with the same value leave the stored value alone. Turning the
                // flag off discards whatever value was held.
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
        /// TwosComplement stores the integer as a plain varint. Values 0 to 127 fit in one byte,
        /// while a negative level such as -1 is sign-extended and takes ten bytes.
        /// </summary>
        private int? _msgLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgLevel
        {
            get { return _msgLevel ?? (int)0; }
            set { _msgLevel = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MsgLevelSpecified
        {
            get { return _msgLevel != null; }
            set
            {
                if (value == (_msgLevel == null))
                    _msgLevel = value ? this.MsgLevel : (int?) null;
            }
        }
        private bool ShouldSerializeMsgLevel() => MsgLevelSpecified;
        private void ResetMsgLevel() => MsgLevelSpecified = false;
        
        /// <summary>
        /// Setting FUid to null makes it unset again. Setting it to "" keeps it specified and
        /// writes an empty string.
        /// </summary>
        private string _fUid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"f_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FUid
        {
            get { return _fUid ?? ""; }
            set { _fUid = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool FUidSpecified
        {
            get { return _fUid != null; }
            set
            {
                if (value == (_fUid == null))
                    _fUid = value ? this.FUid : (string) null;
            }
        }
        private bool ShouldSerializeFUid() => FUidSpecified;
        private void ResetFUid() => FUidSpecified = false;
        
        private string _fNickName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"f_nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FNickName
        {
            get { return _fNickName ?? ""; }
            set { _fNickName = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool FNickNameSpecified
        {
            get { return _fNickName != null; }
            set
            {
                if (value == (_fNickName == null))
                    _fNickName = value ? this.FNickName : (string) null;
            }
        }
        private bool ShouldSerializeFNickName() => FNickNameSpecified;
        private void ResetFNickName() => FNickNameSpecified = false;
        
        private string _chatMsg;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chat_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChatMsg
        {
            get { return _chatMsg ?? ""; }
            set { _chatMsg = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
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
        
        /// <summary>
        /// Tag 7 here, whereas the request message carries t_uid under tag 3. Fields are matched on
        /// the wire by tag number, not by name.
        /// </summary>
        private string _tUid;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"t_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TUid
        {
            get { return _tUid ?? ""; }
            set { _tUid = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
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
        /// <summary>
        /// Holds fields read with tags that no property above declares.
        /// Extensible.GetExtensionObject creates it on first need when createIfMissing is true;
        /// otherwise it returns the existing one, which may be null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => extensionObject = Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
