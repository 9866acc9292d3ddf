/*
 * Defines a protobuf-net reply carrying one required string, t_name at tag 2. It also has the
 * optional cmdDesc (tag 999, fallback "cd_player_session_closed") and cmd (tag 1, fallback 98).
 * Only the optional pair tracks presence through null fields and Specified helpers, and undeclared
 * fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBPlayerSessionClosedResponse")]
    public class PBPlayerSessionClosedResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc = null;
        private int? _cmd = null;
        /// <summary>
        /// Unlike the optional fields, there is no fallback: TName stays null until assigned or
        /// decoded, so readers must handle null.
        /// </summary>
        private string _tName;

        public PBPlayerSessionClosedResponse() { }

        [ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => _cmdDesc ?? "cd_player_session_closed";
            set => _cmdDesc = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => _cmdDesc != null;
            set
            {
                // True while unset stores "cd_player_session_closed" explicitly, and false while
                // set clears it.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : null;
            }
        }

        bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        void ResetCmdDesc() => CmdDescSpecified = false;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 98 while unset; any assignment marks it present and encoded.
            get => _cmd ?? 98;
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

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "t_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TName
        {
            get { return _tName; }
            set { _tName = value; }
        }
        /// <summary>
        /// Keeps undeclared wire fields; created lazily through GetExtensionObject below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
