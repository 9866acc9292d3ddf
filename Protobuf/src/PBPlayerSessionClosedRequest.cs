/*
 * Defines a protobuf-net request with no payload beyond the optional cmdDesc (tag 999, fallback
 * "re_player_session_closed") and cmd (tag 1, fallback 97). An empty instance still reads back
 * both fallbacks. It writes neither of them unless they are assigned or their Specified flag is
 * turned on.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBPlayerSessionClosedRequest")]
    public class PBPlayerSessionClosedRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc = null;
        private int? _cmd = null;

        public PBPlayerSessionClosedRequest() { }

        [ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => _cmdDesc ?? "re_player_session_closed";
            set => _cmdDesc = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => _cmdDesc != null;
            set
            {
                // True while unset stores the fallback string explicitly, and false while set
                // clears it back to null. Otherwise nothing changes.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : null;
            }
        }

        bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        void ResetCmdDesc() => CmdDescSpecified = false;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 97 while unset; any assignment, including 97, marks it present.
            get => _cmd ?? 97;
            set => _cmd = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => _cmd != null;
            set
            {
                // Turning this on while unset stores 97, so the fallback is then encoded.
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        bool ShouldSerializeCmd() => CmdSpecified;
        void ResetCmd() => CmdSpecified = false;
        /// <summary>
        /// Keeps undeclared wire fields; created lazily through GetExtensionObject below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
