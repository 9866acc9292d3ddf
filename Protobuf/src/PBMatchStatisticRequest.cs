/*
 * Defines the protobuf-net request carrying a single required name at tag 2, alongside the
 * optional cmdDesc (tag 999, fallback "re_match_statistic") and cmd (tag 1, fallback 99). Presence
 * of the optional pair is tracked by null fields and Specified/ShouldSerialize/Reset helpers,
 * while undeclared fields are kept in an extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMatchStatisticRequest")]
    public class PBMatchStatisticRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc = null;
        private int? _cmd = null;
        /// <summary>
        /// No nullable wrapper and no Specified pair: Name is marked required, has no fallback, and
        /// stays null until assigned or decoded.
        /// </summary>
        private string _name;

        public PBMatchStatisticRequest() { }

        [ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => _cmdDesc ?? "re_match_statistic";
            set => _cmdDesc = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => _cmdDesc != null;
            set
            {
                // Setting true on an unset field stores "re_match_statistic" explicitly, and
                // setting false on a set field clears it. The other two combinations change
                // nothing.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : null;
            }
        }

        bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        void ResetCmdDesc() => CmdDescSpecified = false;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 99 while unset. Assigning any value, including 99, makes the field present
            // and encoded.
            get => _cmd ?? 99;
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

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Keeps undeclared wire fields; created lazily through GetExtensionObject below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
