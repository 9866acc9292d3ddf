/*
 * Holds one message's fields so protobuf-net can read and write them. Each scalar sits in a
 * nullable backing field, and null means the field was never set or decoded. Getters hide that
 * null behind a fallback, so readers always get a value. Each XxxSpecified property, with its
 * ShouldSerialize and Reset pair, reports or changes whether the field is present. Assigning
 * through a setter marks a field present even when the value equals its fallback, so it is then
 * written. Position has no presence pair: a null reference is its absent state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
    /// <summary>
    /// The body uses tags 1 to 8 and the text label uses tag 999. Peers match fields by these
    /// numbers, so changing one breaks decoding against the current layout.
    /// </summary>
    [Serializable]
    [ProtoContract(Name="PBBuffAddResponse")]
    public class PBBuffAddResponse : IExtensible
    {
        /// <summary>
        /// Null until assigned or decoded; CmdDesc then reads "cd_add_buff" without storing it.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Nullable so that "absent" differs from every real number, including the fallback 49 that
        /// Cmd returns.
        /// </summary>
        private int? _cmd;
        private string _tName;
        private string _fName;
        private string _buffid;
        private string _name;
        private int? _countDown;
        /// <summary>
        /// No Specified pair here: presence is the reference itself, and a null reference is simply
        /// left out.
        /// </summary>
        private PBPoint3D _position;
        private int? _accumulateCount;
        /// <summary>
        /// Stays null unless unrecognized fields arrive while decoding or a caller asks for the
        /// store with createIfMissing.
        /// </summary>
        private IExtension extensionObject;

        public PBBuffAddResponse()
        {
        }

        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return this._cmdDesc ?? "cd_add_buff";
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this out of XML output and property grids. It exists
        /// so the serializer and callers can test or toggle presence without reading the text
        /// itself.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get
            {
                return this._cmdDesc != null;
            }
            set
            {
                // Acts only when the request differs from the current state. Asking for true while
                // set, or false while unset, does nothing, so an explicit value is never replaced
                // by the fallback.
                if (value == (this._cmdDesc == null))
                {
                    // Turning presence on copies the getter's fallback into the field. For
                    // example, a fresh object gets "cd_add_buff" stored and will now serialize it.
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        /// <summary>
        /// Follows the ShouldSerialize naming pattern, so tag 999 is written only when a value was
        /// assigned or decoded.
        /// </summary>
        private bool ShouldSerializeCmdDesc()
        {
            return this.CmdDescSpecified;
        }

        /// <summary>
        /// Follows the Reset naming pattern: it clears the field to null, and CmdDesc reads its
        /// fallback again.
        /// </summary>
        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                if (!nullable.HasValue)
                {
                    // The fallback is returned but not stored, so CmdSpecified stays false and tag
                    // 1 is not written.
                    return 49;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._cmd = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CmdSpecified
        {
            get
            {
                return this._cmd.HasValue;
            }
            set
            {
                if (value == (this._cmd == null))
                {
                    // Example: on a fresh object, CmdSpecified = true stores 49. Setting it to
                    // false afterwards restores null, and Cmd still reads 49.
                    this._cmd = !value ? null : new int?(this.Cmd);
                }
            }
        }

        private bool ShouldSerializeCmd()
        {
            return this.CmdSpecified;
        }

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="t_name", DataFormat=DataFormat.Default)]
        public string TName
        {
            get
            {
                // The empty string is only a read fallback. Assigning "" stores it and marks the
                // field present, unlike leaving it null.
                return this._tName ?? "";
            }
            set
            {
                this._tName = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool TNameSpecified
        {
            get
            {
                return this._tName != null;
            }
            set
            {
                if (value == (this._tName == null))
                {
                    this._tName = value ? this.TName : null;
                }
            }
        }

        private bool ShouldSerializeTName()
        {
            return this.TNameSpecified;
        }

        private void ResetTName()
        {
            this.TNameSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="f_name", DataFormat=DataFormat.Default)]
        public string FName
        {
            get
            {
                return this._fName ?? "";
            }
            set
            {
                this._fName = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool FNameSpecified
        {
            get
            {
                return this._fName != null;
            }
            set
            {
                if (value == (this._fName == null))
                {
                    this._fName = value ? this.FName : null;
                }
            }
        }

        private bool ShouldSerializeFName()
        {
            return this.FNameSpecified;
        }

        private void ResetFName()
        {
            this.FNameSpecified = false;
        }

        [ProtoMember(4, IsRequired=false, Name="buffid", DataFormat=DataFormat.Default)]
        public string Buffid
        {
            get
            {
                return this._buffid ?? "";
            }
            set
            {
                this._buffid = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool BuffidSpecified
        {
            get
            {
                return this._buffid != null;
            }
            set
            {
                if (value == (this._buffid == null))
                {
                    this._buffid = value ? this.Buffid : null;
                }
            }
        }

        private bool ShouldSerializeBuffid()
        {
            return this.BuffidSpecified;
        }

        private void ResetBuffid()
        {
            this.BuffidSpecified = false;
        }

        [ProtoMember(5, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string Name
        {
            get
            {
                return this._name ?? "";
            }
            set
            {
                this._name = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool NameSpecified
        {
            get
            {
                return this._name != null;
            }
            set
            {
                if (value == (this._name == null))
                {
                    this._name = value ? this.Name : null;
                }
            }
        }

        private bool ShouldSerializeName()
        {
            return this.NameSpecified;
        }

        private void ResetName()
        {
            this.NameSpecified = false;
        }

        [ProtoMember(6, IsRequired=false, Name="count_down", DataFormat=DataFormat.TwosComplement)]
        public int CountDown
        {
            get
            {
                int? nullable = this._countDown;
                // An unset field and an explicit 0 both read as 0; only CountDownSpecified tells
                // them apart.
                return (!nullable.HasValue ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._countDown = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CountDownSpecified
        {
            get
            {
                return this._countDown.HasValue;
            }
            set
            {
                if (value == (this._countDown == null))
                {
                    this._countDown = !value ? null : new int?(this.CountDown);
                }
            }
        }

        private bool ShouldSerializeCountDown()
        {
            return this.CountDownSpecified;
        }

        private void ResetCountDown()
        {
            this.CountDownSpecified = false;
        }

        /// <summary>
        /// DefaultValue(null) declares null as the default for component and XML tooling. The
        /// getter has no fallback and can return null.
        /// </summary>
        [DefaultValue((string)null), ProtoMember(7, IsRequired=false, Name="position", DataFormat=DataFormat.Default)]
        public PBPoint3D Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="accumulate_count", DataFormat=DataFormat.TwosComplement)]
        public int AccumulateCount
        {
            get
            {
                int? nullable = this._accumulateCount;
                // Same 0 fallback as CountDown; assigning 0 still stores it, so tag 8 is sent.
                return (!nullable.HasValue ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._accumulateCount = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool AccumulateCountSpecified
        {
            get
            {
                return this._accumulateCount.HasValue;
            }
            set
            {
                if (value == (this._accumulateCount == null))
                {
                    this._accumulateCount = !value ? null : new int?(this.AccumulateCount);
                }
            }
        }

        private bool ShouldSerializeAccumulateCount()
        {
            return this.AccumulateCountSpecified;
        }

        private void ResetAccumulateCount()
        {
            this.AccumulateCountSpecified = false;
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference.
        /// Extensible.GetExtensionObject works through the ref field, creating the store on demand
        /// when createIfMissing is true and otherwise returning whatever exists.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
