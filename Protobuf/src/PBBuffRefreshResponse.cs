/*
 * Carries a name, a countdown and an accumulate count, plus a text label on tag 999 and a number
 * on tag 1. Each value sits in a nullable field whose getter supplies a fallback when the field is
 * unset. Presence depends only on whether the field is null. Each Specified property reads that
 * state; when toggled it either stores the current fallback or clears the field to null. The
 * ShouldSerialize methods pass that state on to the serializer. Fields this class does not declare
 * are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
    /// <summary>
    /// Name is tag 2, count_down tag 3 and accumulate_count tag 4. These numbers differ from the
    /// same-named fields in PBBuffAddResponse, so the two layouts do not line up by tag.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "PBBuffRefreshResponse")]
    public class PBBuffRefreshResponse : IExtensible
    {
        private string _cmdDesc;
        /// <summary>
        /// Reads as 50 through Cmd while null; that fallback is never written unless stored.
        /// </summary>
        private int? _cmd;
        private string _name;
        private int? _countDown;
        private int? _accumulateCount;
        private IExtension extensionObject;

        public PBBuffRefreshResponse()
        {
        }

        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return this._cmdDesc ?? "cd_refresh_buff";
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CmdDescSpecified
        {
            get
            {
                return this._cmdDesc != null;
            }
            set
            {
                if (value == (this._cmdDesc == null))
                {
                    // Example: CmdDescSpecified = true on a fresh object stores "cd_refresh_buff";
                    // setting it to false clears the field back to null.
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return this.CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                if (!nullable.HasValue)
                {
                    // Returned only; the field stays null, so ShouldSerializeCmd still reports
                    // false.
                    return 50;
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
                    // Example: turning CmdSpecified on while unset stores 50 explicitly, and tag 1
                    // is then written.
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

        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string Name
        {
            get
            {
                // An unset name and an assigned "" read the same; only NameSpecified distinguishes
                // them.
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

        [ProtoMember(3, IsRequired=false, Name="count_down", DataFormat=DataFormat.TwosComplement)]
        public int CountDown
        {
            get
            {
                int? nullable = this._countDown;
                // An unset countdown reads as 0, so a caller cannot tell it from a sent 0 without
                // CountDownSpecified.
                return (!nullable.HasValue ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._countDown = value;
            }
        }

        [XmlIgnore, Browsable(false)]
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
                    // Turning presence on while unset stores 0 explicitly, so a zero countdown is
                    // then serialized.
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

        [ProtoMember(4, IsRequired=false, Name="accumulate_count", DataFormat=DataFormat.TwosComplement)]
        public int AccumulateCount
        {
            get
            {
                int? nullable = this._accumulateCount;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension store on demand when createIfMissing is true and otherwise
            // returns the existing one.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
