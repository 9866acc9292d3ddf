/*
 * Defines a protobuf-net response message mirroring the ping request: command code, text tag,
 * 64-bit time and string id, with the same field numbers. Only the fallback values for tag and
 * code differ. Nullable backing fields let getters return defaults while ShouldSerialize methods
 * leave unassigned fields out. Unrecognised fields are stored in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBPingResponse")]
    public class PBPingResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private long? _time;
        private string _id;
        private IExtension extensionObject;

        public PBPingResponse() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Fallback string shown while unset; it is written only after an explicit assignment
            // or CmdDescSpecified = true.
            get { return _cmdDesc ?? "cd_ping"; }
            set { _cmdDesc = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return null != _cmdDesc; }
            set
            {
                if (value == (null == _cmdDesc)) _cmdDesc = value
                    ? CmdDesc
                    : null;
            }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Cmd
        {
            // Unset code reads as 152. It is written only once _cmd holds a value.
            get { return _cmd ?? 152; }
            set { _cmd = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdSpecified
        {
            get { return null != _cmd; }
            set
            {
                if (value == (null == _cmd)) _cmd = value
                    ? Cmd
                    : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// Signed time is encoded as a ZigZag varint, so small negative values take as few bytes as
        /// small positive ones.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long Time
        {
            get { return _time ?? default(long); }
            set { _time = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool TimeSpecified
        {
            get { return null != _time; }
            set
            {
                // Example: _time null and TimeSpecified = true stores 0 and writes it; _time 500
                // and TimeSpecified = false clears it, and Time reads 0.
                if (value == (null == _time)) _time = value
                    ? Time
                    : (long?) null;
            }
        }
        private bool ShouldSerializeTime() { return TimeSpecified; }
        private void ResetTime() { TimeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Id
        {
            // Unset id reads as empty; only an assigned value, including "", is serialized.
            get { return _id ?? ""; }
            set { _id = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool IdSpecified
        {
            get { return null != _id; }
            set
            {
                if (value == (null == _id)) _id = value
                    ? Id
                    : null;
            }
        }
        private bool ShouldSerializeId() { return IdSpecified; }
        private void ResetId() { IdSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the protobuf-net store for unknown fields, creating it only when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
