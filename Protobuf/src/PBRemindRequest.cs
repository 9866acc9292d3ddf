/*
 * Defines a single protobuf-net request: a cmdDesc and cmd header plus a nested PBPoint3D position
 * and an int type. The scalar members use nullable backing fields, with fallback getters,
 * Specified flags and ShouldSerialize methods, so only assigned values are written. The position
 * member is a plain reference whose null state alone decides whether it is present.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [ProtoContract(Name="PBRemindRequest")]
    [Serializable]
    public class PBRemindRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// A reference field, so null itself is the "unset" state; it has no Specified or
        /// ShouldSerialize companion.
        /// </summary>
        private PBPoint3D _pos;
        private int? _type;
        private IExtension extensionObject;

        public PBRemindRequest()
        {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get => 
                this._cmdDesc ?? "re_remind";
            set => 
                this._cmdDesc = value;
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get => 
                this._cmdDesc != null;
            set
            {
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        private bool ShouldSerializeCmdDesc() => 
            this.CmdDescSpecified;

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            // Reads 0x84 when unset. Assigning that same value explicitly still marks tag 1 for
            // writing.
            get => 
                this._cmd ?? 0x84;
            set => 
                this._cmd = new int?(value);
        }

        [Browsable(false), XmlIgnore]
        public bool CmdSpecified
        {
            get => 
                this._cmd != null;
            set
            {
                if (value == (this._cmd == null))
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        private bool ShouldSerializeCmd() => 
            this.CmdSpecified;

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        /// <summary>
        /// DefaultValue(null) records null as the member's default, so a null Pos is left out of
        /// the output; the getter returns null rather than creating a point.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="pos", DataFormat=DataFormat.Default), DefaultValue((string)null)]
        public PBPoint3D Pos
        {
            get => 
                this._pos;
            set => 
                this._pos = value;
        }

        [ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int Type
        {
            // Reads 0 when unset. TypeSpecified tells a received 0 apart from a missing tag 3.
            get => 
                this._type ?? 0;
            set => 
                this._type = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool TypeSpecified
        {
            get => 
                this._type != null;
            set
            {
                if (value == (this._type == null))
                {
                    // Turning the flag on while unset stores 0, so tag 3 is then written with that
                    // value.
                    this._type = value ? new int?(this.Type) : null;
                }
            }
        }

        private bool ShouldSerializeType() => 
            this.TypeSpecified;

        private void ResetType()
        {
            this.TypeSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
