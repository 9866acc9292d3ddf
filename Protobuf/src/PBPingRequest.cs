/*
 * Defines a protobuf-net request message with a command code, a text tag, a 64-bit time value and
 * a string id. Every field uses a nullable backing store whose getter supplies a default.
 * ShouldSerialize methods let protobuf-net write only the fields explicitly assigned, and unknown
 * fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBPingRequest")]
    public class PBPingRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private long? _time;
        private string _id;
        private IExtension extensionObject;

        public PBPingRequest() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_ping"; }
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
            // Unset code reads as 151. CmdSpecified = true copies 151 in so it is written; false
            // clears any stored value.
            get { return _cmd ?? 151; }
            set { _cmd = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdSpecified
        {
            get { return null != _cmd; }
            set
            {
                // The assignment runs only when the flag differs from the current null state.
                // Repeating the current state is a no-op.
                if (value == (null == _cmd)) _cmd = value
                    ? Cmd
                    : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// ZigZag maps the signed 64-bit time to an unsigned varint: 0 becomes 0, -1 becomes 1, 1
        /// becomes 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long Time
        {
            // An unset time reads as 0, indistinguishable from an explicit 0 except through
            // TimeSpecified.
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
            // Reads as empty when unset. Assigning "" still sets IdSpecified and writes an empty
            // string field.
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
            // Delegates to protobuf-net, which keeps unrecognised fields here so they survive a
            // read-write cycle.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
