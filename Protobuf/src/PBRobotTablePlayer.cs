/*
 * Describes one player seat in a robot table as a protobuf-net message with two integer fields,
 * Index and State, and three string fields, Uid, Nickname and Icon. Integers are kept as nullable
 * values that read as 0 when unset. Strings are kept as possibly null references that read as an
 * empty string when unset. In both cases a Specified flag and private ShouldSerialize and Reset
 * helpers track whether the field was assigned, so an empty or zero value can still be sent on
 * purpose while an unassigned one is left out.
 */
namespace Protobuf
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="PBRobotTablePlayer")]
    public class PBRobotTablePlayer : IExtensible
    {
        /// <summary>
        /// Keeps unknown tags from decoded data, so a player entry can be re-encoded without losing
        /// them.
        /// </summary>
        private IExtension extensionObject;
        private int? _index;
        private int? _state;
        private string _uid;
        private string _nickname;
        private string _icon;
        
        /// <summary>
        /// Tags 1 to 5 must stay in step with the peer's schema. PBRobotTable reads and writes
        /// these entries through its players list.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement)]
        public int Index
        {
            get
            {
                int? nullable = this._index;
                if (!nullable.HasValue)
                {
                    // Index 0 is returned both for an unset field and for an explicit 0.
                    // IndexSpecified separates them.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._index = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool IndexSpecified
        {
            get
            {
                return this._index.HasValue;
            }
            set
            {
                if (value == !this._index.HasValue)
                {
                    // On a real change, true stores the current value, 0 when unset, and false
                    // clears it. Setting the flag to its present state has no effect.
                    this._index = value ? new int?(this.Index) : null;
                }
            }
        }

        private bool ShouldSerializeIndex()
        {
            return this.IndexSpecified;
        }

        private void ResetIndex()
        {
            this.IndexSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
        public int State
        {
            get
            {
                int? nullable = this._state;
                if (!nullable.HasValue)
                {
                    // An unset state reads as 0 and stays unset, so StateSpecified is false after
                    // a read.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._state = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool StateSpecified
        {
            get
            {
                return this._state.HasValue;
            }
            set
            {
                if (value == !this._state.HasValue)
                {
                    // Enabling an unset state stores 0 so that it gets written, and disabling
                    // discards the stored value.
                    this._state = value ? new int?(this.State) : null;
                }
            }
        }
        
        private bool ShouldSerializeState()
        {
            return this.StateSpecified;
        }

        private void ResetState()
        {
            this.StateSpecified = false;
        }

        /// <summary>
        /// String fields use the default length-prefixed encoding.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="uid", DataFormat=DataFormat.Default)]
        public string Uid
        {
            get
            {
                // A missing uid reads as "" rather than null, so callers never get null here. The
                // field itself stays null, so the uid is not written.
                return (this._uid ?? "");
            }
            set
            {
                // Assigning "" marks the uid as set, so an empty string is written. Assigning null
                // clears it.
                this._uid = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool UidSpecified
        {
            get
            {
                return (this._uid != null);
            }
            set
            {
                // True on a null field stores "", which turns the default into a value that is
                // sent. False nulls the field. A repeat of the current state changes nothing.
                if (value == (this._uid == null))
                {
                    this._uid = value ? this.Uid : null;
                }
            }
        }
        
        private bool ShouldSerializeUid()
        {
            return this.UidSpecified;
        }

        private void ResetUid()
        {
            this.UidSpecified = false;
        }

        [ProtoMember(4, IsRequired=false, Name="nickname", DataFormat=DataFormat.Default)]
        public string Nickname
        {
            get
            {
                // Null reads as "". Whether a name was actually sent is shown only by
                // NicknameSpecified.
                return (this._nickname ?? "");
            }
            set
            {
                this._nickname = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool NicknameSpecified
        {
            get
            {
                return (this._nickname != null);
            }
            set
            {
                if (value == (this._nickname == null))
                {
                    // Enabling the flag on a missing nickname stores "". Disabling removes any
                    // stored name.
                    this._nickname = value ? this.Nickname : null;
                }
            }
        }
        
        private bool ShouldSerializeNickname()
        {
            return this.NicknameSpecified;
        }

        private void ResetNickname()
        {
            this.NicknameSpecified = false;
        }

        [ProtoMember(5, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string Icon
        {
            get
            {
                // Same rule as the other strings: the getter never returns null, and an empty
                // string is written only after an explicit assignment or after IconSpecified is
                // set to true.
                return (this._icon ?? "");
            }
            set
            {
                this._icon = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool IconSpecified
        {
            get
            {
                return (this._icon != null);
            }
            set
            {
                if (value == (this._icon == null))
                {
                    // Flips only on a change, storing "" when enabled on a null field and null
                    // when disabled.
                    this._icon = value ? this.Icon : null;
                }
            }
        }
        
        private bool ShouldSerializeIcon()
        {
            return this.IconSpecified;
        }

        private void ResetIcon()
        {
            this.IconSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The holder is passed by reference so one created on demand is kept in
            // extensionObject.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
