/*
 * Defines a protobuf-net reply holding six required int counters, forming three count/win pairs
 * for order, pvp and pve, after the optional cmdDesc (fallback "cd_match_statistic") and cmd
 * (fallback 100). The counters are plain ints with no presence tracking, so a new instance reports
 * 0 for each. Only the optional pair uses null-means-absent fields with Specified, ShouldSerialize
 * and Reset helpers. Undeclared fields survive in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMatchStatisticResponse")]
    public class PBMatchStatisticResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc = null;
        private int? _cmd = null;
        /// <summary>
        /// Required counters are plain ints, so 0 is both the initial and the default value, and a
        /// received 0 cannot be told apart from an unset one.
        /// </summary>
        private int _orderCount;
        private int _orderWin;
        private int _pvpCount;
        private int _pvpWin;
        private int _pveCount;
        private int _pveWin;

        public PBMatchStatisticResponse() { }

        [ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => _cmdDesc ?? "cd_match_statistic";
            set => _cmdDesc = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => _cmdDesc != null;
            set
            {
                // Changes state only on a real change: true while unset stores
                // "cd_match_statistic", and false while set clears it to null.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : null;
            }
        }

        bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        void ResetCmdDesc() => CmdDescSpecified = false;

        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 100 while unset; any assignment marks it present.
            get => _cmd ?? 100;
            set => _cmd = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => _cmd != null;
            set
            {
                // Turning this on while unset stores 100 explicitly.
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        bool ShouldSerializeCmd() => CmdSpecified;
        void ResetCmd() => CmdSpecified = false;

        /// <summary>
        /// Each win counter pairs with the count of the same kind. A ratio such as OrderWin /
        /// OrderCount needs a guard for OrderCount 0. With int division, 3 wins of 4 gives 0 unless
        /// it is converted to a floating type first.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = "order_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OrderCount
        {
            get { return _orderCount; }
            set { _orderCount = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = "order_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OrderWin
        {
            get { return _orderWin; }
            set { _orderWin = value; }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pvp_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PvpCount
        {
            get { return _pvpCount; }
            set { _pvpCount = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = "pvp_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PvpWin
        {
            get { return _pvpWin; }
            set { _pvpWin = value; }
        }

        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = "pve_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PveCount
        {
            get { return _pveCount; }
            set { _pveCount = value; }
        }

        [ProtoBuf.ProtoMember(7, IsRequired = true, Name = "pve_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PveWin
        {
            get { return _pveWin; }
            set { _pveWin = value; }
        }
        /// <summary>
        /// Keeps undeclared wire fields; created lazily through GetExtensionObject below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
