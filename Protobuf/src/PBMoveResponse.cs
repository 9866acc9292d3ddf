/*
 * Defines a protobuf-net message with a command code, text tag, two optional 3D points, a
 * target-point list, a speed and a name. It has the same fields and numbers as the forced-move
 * message but different fallback values for the tag and code. Scalars use nullable backing fields:
 * getters supply defaults, and ShouldSerialize methods keep unassigned fields off the wire.
 * Unknown fields read in are held in the extension object for round-tripping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [Serializable, ProtoContract(Name=@"PBMoveResponse")]
    public class PBMoveResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private PBPoint3D _d;
        private PBPoint3D _p;
        private float? _speed;
        private string _fName;
        private IExtension extensionObject;

        public PBMoveResponse() {}

        [ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Returns a fixed fallback string until something is assigned. The fallback itself is
            // never serialized unless CmdDescSpecified is set to true.
            get { return _cmdDesc ?? "cd_move"; }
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
            // Unset code reads as 154. Field 1 uses ZigZag, so negative values encode as short
            // signed varints.
            get { return _cmd ?? 154; }
            set { _cmd = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool CmdSpecified
        {
            get { return null != _cmd; }
            set
            {
                // Example: with _cmd null, setting true writes 154 into it. With _cmd 20, setting
                // false restores null; with _cmd 20, setting true leaves 20 untouched.
                if (value == (null == _cmd)) _cmd = value
                    ? Cmd
                    : (int?) null;
            }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        /// <summary>
        /// DefaultValue(null) tells the serializer a null point is the default, so it writes
        /// nothing for it.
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
        /// This list has no setter and is created once per instance. Readers append into it, and an
        /// empty list writes no elements.
        /// </summary>
        private readonly List<PBPoint3D> _targets = new List<PBPoint3D>();
        [ProtoMember(4, DataFormat = DataFormat.Default, Name = @"targets")]
        public List<PBPoint3D> Targets
        {
            get { return _targets; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Speed
        {
            // An unset speed reports 0.0f. Assigning 0.0f explicitly marks it set, so it is then
            // written as four fixed bytes.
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

        /// <summary>
        /// Lazily creates, or returns, the store that keeps unrecognised wire fields so
        /// re-serializing passes them on.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
