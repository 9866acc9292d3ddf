/*
 * Defines a protobuf-net message for a lobby chat response. Every field is optional and kept in a
 * nullable backing field, so an unset field can be told apart from one set to its default value.
 * Getters return a fallback when the field is unset: "cd_lobby_chat" for CmdDesc, 2 for Cmd, 0 for
 * Type and MsgLevel, and an empty string for the other strings. Each Specified flag reports
 * whether its backing field is non-null. Serializers find the private ShouldSerialize and Reset
 * pairs by naming convention, so only fields that were set get written.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
namespace Protobuf
{
    [global::System.Serializable, ProtoContract(Name=@"PBLobbyChatResponse")]
    public class PBLobbyChatResponse : IExtensible
    {
        private string _cmdDesc;
        /// <summary>
        /// Tag 999 sits apart from the 1 to 7 range the other fields use. Changing any tag number
        /// breaks wire compatibility with peers that decode this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Reading an unset value returns the fallback but leaves _cmdDesc null, so
            // CmdDescSpecified stays false until something is assigned.
            get { return _cmdDesc ?? "cd_lobby_chat"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            // The test is true only when the requested state differs from the current one. Setting
            // true on an unset field stores the fallback, setting false clears the field, and
            // asking for the current state does nothing.
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // A message without tag 1 still reads as 2. As an example, setting CmdSpecified to
            // true while _cmd is null stores 2 and makes the field serialize.
            get { return _cmd ?? (int)2; }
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

        private int? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            // default(int) is 0, so a missing type reads the same as an explicit 0; only
            // TypeSpecified tells the two apart.
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.Type : (int?)null; }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }

        private int? _msgLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MsgLevel
        {
            get { return _msgLevel ?? default(int); }
            set { _msgLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MsgLevelSpecified
        {
            get { return _msgLevel != null; }
            set { if (value == (_msgLevel == null)) _msgLevel = value ? this.MsgLevel : (int?)null; }
        }
        private bool ShouldSerializeMsgLevel() { return MsgLevelSpecified; }
        private void ResetMsgLevel() { MsgLevelSpecified = false; }

        private string _fUid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"f_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FUid
        {
            // Assigning null through FUid marks the field unset again, the same as setting
            // FUidSpecified to false.
            get { return _fUid ?? ""; }
            set { _fUid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FUidSpecified
        {
            get { return _fUid != null; }
            set { if (value == (_fUid == null)) _fUid = value ? this.FUid : (string)null; }
        }
        private bool ShouldSerializeFUid() { return FUidSpecified; }
        private void ResetFUid() { FUidSpecified = false; }

        private string _fNickName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"f_nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FNickName
        {
            get { return _fNickName ?? ""; }
            set { _fNickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FNickNameSpecified
        {
            get { return _fNickName != null; }
            set { if (value == (_fNickName == null)) _fNickName = value ? this.FNickName : (string)null; }
        }
        private bool ShouldSerializeFNickName() { return FNickNameSpecified; }
        private void ResetFNickName() { FNickNameSpecified = false; }

        private string _chatMsg;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chat_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChatMsg
        {
            get { return _chatMsg ?? ""; }
            set { _chatMsg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChatMsgSpecified
        {
            get { return _chatMsg != null; }
            set { if (value == (_chatMsg == null)) _chatMsg = value ? this.ChatMsg : (string)null; }
        }
        /// <summary>
        /// protobuf-net checks this before writing tag 6, so an assigned empty string is still sent
        /// while a null one is skipped.
        /// </summary>
        private bool ShouldSerializeChatMsg() { return ChatMsgSpecified; }
        private void ResetChatMsg() { ChatMsgSpecified = false; }

        private string _tUid;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"t_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TUid
        {
            get { return _tUid ?? ""; }
            set { _tUid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TUidSpecified
        {
            get { return _tUid != null; }
            set { if (value == (_tUid == null)) _tUid = value ? this.TUid : (string)null; }
        }
        private bool ShouldSerializeTUid() { return TUidSpecified; }
        private void ResetTUid() { TUidSpecified = false; }
        /// <summary>
        /// This is created on demand by Extensible.GetExtensionObject when createIfMissing is true.
        /// It holds fields read from the wire that match none of the members above.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
