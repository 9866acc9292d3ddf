/*
 * Defines a protobuf-net request message with a command code, a text tag, two optional 3D points
 * and a name. Scalar getters return fixed defaults from null backing fields. ShouldSerialize
 * methods let protobuf-net skip any field never assigned, and null points are omitted.
 * Unrecognised fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBStopRequest")]
    public class PBStopRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private PBPoint3D _d;
        private PBPoint3D _p;
        private string _fName;
        private IExtension extensionObject;

        public PBStopRequest() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Fixed fallback while unset; not serialized until assigned or flagged.
            get { return _cmdDesc ?? "re_stop"; }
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
            // Reads 156 when unset. ZigZag field 1, written only once _cmd is non-null.
            get { return _cmd ?? 156; }
            set { _cmd = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdSpecified
        {
            get { return null != _cmd; }
            set
            {
                // Only a change of state acts: true on null copies 156 in, false on a set value
                // clears it.
                if (value == (null == _cmd)) _cmd = value
                    ? Cmd
                    : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// D is field 2 and P field 3 here, while the stop response numbers them 3 and 4.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"d", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBPoint3D D
        {
            get { return _d; }
            set { _d = value; }
        }

        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBPoint3D P
        {
            get { return _p; }
            set { _p = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            // Unset reads as empty and is skipped; an explicit "" is written.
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
                if (value == (null == _fName)) _fName = value
                    ? FName
                    : null;
            }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // protobuf-net stores unknown wire fields here so they are re-emitted on
            // serialization.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
