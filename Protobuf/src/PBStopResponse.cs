/*
 * Defines a protobuf-net response message with a command code, a text tag, a name and two optional
 * 3D points. Its field numbers differ from the stop request: name is 2 and the points are 3 and 4.
 * Scalar getters fall back to defaults, ShouldSerialize methods keep unassigned fields off the
 * wire, and unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBStopResponse")]
    public class PBStopResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _fName;
        private PBPoint3D _d;
        private PBPoint3D _p;
        private IExtension extensionObject;

        public PBStopResponse() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Fixed fallback string while _cmdDesc is null; written only when explicitly set.
            get { return _cmdDesc ?? "cd_stop"; }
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
            // Reads 157 when unset; setting CmdSpecified = true stores 157 so it is written.
            get { return _cmd ?? 157; }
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
        /// Field 2 here, unlike the request's field 4, so the name from one message cannot be read
        /// with the other's schema.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            get { return _fName ?? ""; }
            set { _fName = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool FNameSpecified
        {
            get { return null != _fName; }
            set
            {
                // Acts only on a change: true on null stores "", false on a set name clears it.
                if (value == (null == _fName)) _fName = value
                    ? FName
                    : null;
            }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }

        /// <summary>
        /// Null points are omitted on write and remain null after read.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"d", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBPoint3D D
        {
            get { return _d; }
            set { _d = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBPoint3D P
        {
            get { return _p; }
            set { _p = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Lazily creates or returns the protobuf-net store that preserves unrecognised fields.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
