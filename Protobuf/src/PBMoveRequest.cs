/*
 * Defines a protobuf-net request message carrying a command code, a text tag, two optional 3D
 * points, a name and a list of target points. Unassigned scalars read as fixed defaults but are
 * skipped on write, because each ShouldSerialize method reports whether its backing field was set.
 * Null points are omitted. Targets are written element by element, and unknown fields are
 * preserved in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBMoveRequest")]
    public class PBMoveRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private PBPoint3D _p;
        private PBPoint3D _t;
        private string _fName;
        private IExtension extensionObject;

        public PBMoveRequest() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Falls back to a fixed string while _cmdDesc is null. Assigning any value, even the
            // same text, makes it serialized.
            get { return _cmdDesc ?? "re_move"; }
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
            // Reads 153 when unset. Setting CmdSpecified = true on an unset field copies 153 into
            // _cmd so it gets written.
            get { return _cmd ?? 153; }
            set { _cmd = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdSpecified
        {
            get { return null != _cmd; }
            set
            {
                // Writes only on a state change: true on null stores the current default, false on
                // a set value clears it.
                if (value == (null == _cmd)) _cmd = value
                    ? Cmd
                    : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"p", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBPoint3D P
        {
            get { return _p; }
            set { _p = value; }
        }

        /// <summary>
        /// Like P, a null value is simply not written and comes back null on read.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"t", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PBPoint3D T
        {
            get { return _t; }
            set { _t = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FName
        {
            // An explicit empty string counts as set and is serialized, while an unset name also
            // reads as empty but is skipped.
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

        /// <summary>
        /// Field 5 follows the name here, while the response messages put targets at 4. The numbers
        /// must match the sender's schema, not this member order.
        /// </summary>
        private readonly List<PBPoint3D> _targets = new List<PBPoint3D>();
        [ProtoMember(5, DataFormat = DataFormat.Default, Name = @"targets")]
        public List<PBPoint3D> Targets
        {
            get { return _targets; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
