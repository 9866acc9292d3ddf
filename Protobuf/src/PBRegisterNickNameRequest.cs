/*
 * Defines a protobuf-net request with optional nick_name (tag 2) and icon (tag 3) strings, both
 * reading "" when unset. It also has cmdDesc (tag 999, fallback "re_register_nickname") and cmd
 * (tag 1, fallback 101). Every field is optional and stored as null until set, and ShouldSerialize
 * methods keep unset fields off the wire. The Specified setters can turn a fallback into an
 * explicit value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRegisterNickNameRequest")]
    public class PBRegisterNickNameRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc = null;
        private int? _cmd = null;
        /// <summary>
        /// Null means not set or not received. The getters hide this by returning "", so presence
        /// is only visible through the Specified properties.
        /// </summary>
        private string _nickName = null;
        private string _icon = null;

        public PBRegisterNickNameRequest() { }

        [ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => _cmdDesc ?? "re_register_nickname";
            set => _cmdDesc = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => _cmdDesc != null;
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : null;
            }
        }

        bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        void ResetCmdDesc() => CmdDescSpecified = false;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 101 while unset; assigning any value, including 101, makes it present.
            get => _cmd ?? 101;
            set => _cmd = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => _cmd != null;
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        bool ShouldSerializeCmd() => CmdSpecified;
        void ResetCmd() => CmdSpecified = false;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName
        {
            // An unset NickName and one explicitly sent as "" both read as "". Check
            // NickNameSpecified to tell them apart.
            get => _nickName ?? "";
            set => _nickName = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NickNameSpecified
        {
            get => _nickName != null;
            set
            {
                // True while unset stores "" explicitly so an empty name is encoded. False while
                // set clears it to null.
                if (value == (_nickName == null))
                    _nickName = value ? NickName : null;
            }
        }

        bool ShouldSerializeNickName() => NickNameSpecified;
        void ResetNickName() => NickNameSpecified = false;

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            // Same rule as NickName: reads "" when unset, and IconSpecified separates absent from
            // empty.
            get => _icon ?? "";
            set => _icon = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IconSpecified
        {
            get => _icon != null;
            set
            {
                if (value == (_icon == null))
                    _icon = value ? Icon : null;
            }
        }

        bool ShouldSerializeIcon() => IconSpecified;
        void ResetIcon() => IconSpecified = false;
        /// <summary>
        /// Keeps undeclared wire fields; created lazily through GetExtensionObject below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
