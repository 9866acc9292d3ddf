/*
 * Defines a protobuf-net message holding a command code, a text tag, two optional 3D points, a
 * list of target points, a speed and a name. Each scalar pairs a nullable backing field with a
 * getter that falls back to a fixed default. protobuf-net asks the matching ShouldSerialize method
 * whether to write a field, so only fields that were explicitly assigned reach the wire. Fields it
 * does not recognise are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBForceMoveResponse")]
    public class PBForceMoveResponse : IExtensible
    {
        /// <summary>
        /// Null means never assigned: the getter then reports a fixed string, but nothing is
        /// serialized.
        /// </summary>
        private string _cmdDesc;
        private int? _cmd;
        private PBPoint3D _d;
        private PBPoint3D _p;
        private float? _speed;
        private string _fName;
        private IExtension extensionObject;

        public PBForceMoveResponse() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_force_move"; }
            set { _cmdDesc = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return null != _cmdDesc; }
            set
            {
                // Changes the field only when the flag disagrees with the current state. True on
                // an unset field copies the fallback in so it gets written; false on a set field
                // clears it to null; a matching request does nothing.
                if (value == (null == _cmdDesc)) _cmdDesc = value
                    ? CmdDesc
                    : null;
            }
        }
        /// <summary>
        /// protobuf-net calls this before writing field 999, so an unassigned tag never appears in
        /// the output.
        /// </summary>
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        [ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Cmd
        {
            get { return _cmd ?? 155; }
            set { _cmd = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdSpecified
        {
            get { return null != _cmd; }
            set
            {
                // Example: with _cmd null, CmdSpecified = true stores 155 and the code is then
                // written. With _cmd 7, CmdSpecified = false resets it to null, and Cmd reads 155
                // again.
                if (value == (null == _cmd)) _cmd = value
                    ? Cmd
                    : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// A null point is omitted when writing and stays null after reading, so callers must check
        /// it before use.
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

        /// <summary>
        /// There is no setter: deserialization adds items into this same list, and callers fill it
        /// with Add rather than replacing it.
        /// </summary>
        private readonly List<PBPoint3D> _targets = new List<PBPoint3D>();
        [ProtoMember(4, DataFormat = DataFormat.Default, Name = @"targets")]
        public List<PBPoint3D> Targets
        {
            get { return _targets; }
        }

        /// <summary>
        /// FixedSize writes the float as four raw bytes. An unset speed reads as 0 but is left out
        /// of the output.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Speed
        {
            get { return _speed ?? default(float); }
            set { _speed = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool SpeedSpecified
        {
            get { return null != _speed; }
            set
            {
                if (value == (null == _speed)) _speed = value
                    ? Speed
                    : (float?) null;
            }
        }
        private bool ShouldSerializeSpeed() { return SpeedSpecified; }
        private void ResetSpeed() { SpeedSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name=@"f_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
                if (value == (null == _fName)) _fName = value
                    ? FName
                    : null;
            }
        }
        private bool ShouldSerializeFName() { return FNameSpecified; }
        private void ResetFName() { FNameSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
