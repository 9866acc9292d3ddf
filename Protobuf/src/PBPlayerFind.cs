/*
 * Defines a protobuf-net data record of five optional fields on tags 1 to 5: two ints and three
 * strings. Unlike the command messages, it has no cmdDesc or cmd header. Every field is backed by
 * a nullable member. The getter falls back to 0 or "" when that member is null, the Specified
 * property reports and toggles the nullness, and ShouldSerialize passes it to the serializer so
 * only assigned fields are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    /// <summary>
    /// Only the tag numbers and wire names here matter on the wire; reordering the C# properties
    /// does not change the encoding.
    /// </summary>
    [ProtoContract(Name="PBPlayerFind")]
    [Serializable]
    public class PBPlayerFind : IExtensible
    {
        /// <summary>
        /// For online and state, 0 is both the fallback and a value that can be sent. Only
        /// OnlineSpecified and StateSpecified distinguish the two cases.
        /// </summary>
        private int? _online;
        private int? _state;
        private string _uid;
        private string _nickname;
        private string _icon;
        private IExtension extensionObject;

        public PBPlayerFind()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="online", DataFormat=DataFormat.TwosComplement)]
        public int Online
        {
            // Example: a record decoded without tag 1 reads Online 0 with OnlineSpecified false.
            // One that carried online = 0 reads 0 with OnlineSpecified true.
            get => 
                this._online ?? 0;
            set => 
                this._online = new int?(value);
        }

        [Browsable(false), XmlIgnore]
        public bool OnlineSpecified
        {
            get => 
                this._online != null;
            set
            {
                if (value == (this._online == null))
                {
                    // On an unset field, true stores the fallback 0 and marks it for writing;
                    // false on a set field drops it.
                    this._online = value ? new int?(this.Online) : null;
                }
            }
        }

        private bool ShouldSerializeOnline() => 
            this.OnlineSpecified;

        private void ResetOnline()
        {
            this.OnlineSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
        public int State
        {
            get => 
                this._state ?? 0;
            set => 
                this._state = new int?(value);
        }

        [Browsable(false), XmlIgnore]
        public bool StateSpecified
        {
            get => 
                this._state != null;
            set
            {
                if (value == (this._state == null))
                {
                    this._state = value ? new int?(this.State) : null;
                }
            }
        }

        private bool ShouldSerializeState() => 
            this.StateSpecified;

        private void ResetState()
        {
            this.StateSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="uid", DataFormat=DataFormat.Default)]
        public string Uid
        {
            // Unset and empty uid both read as "". UidSpecified is the test for whether a uid was
            // actually present.
            get => 
                this._uid ?? "";
            set => 
                this._uid = value;
        }

        [Browsable(false), XmlIgnore]
        public bool UidSpecified
        {
            get => 
                this._uid != null;
            set
            {
                if (value == (this._uid == null))
                {
                    this._uid = value ? this.Uid : null;
                }
            }
        }

        private bool ShouldSerializeUid() => 
            this.UidSpecified;

        private void ResetUid()
        {
            this.UidSpecified = false;
        }

        [ProtoMember(4, IsRequired=false, Name="nickname", DataFormat=DataFormat.Default)]
        public string Nickname
        {
            get => 
                this._nickname ?? "";
            set => 
                this._nickname = value;
        }

        [Browsable(false), XmlIgnore]
        public bool NicknameSpecified
        {
            get => 
                this._nickname != null;
            set
            {
                if (value == (this._nickname == null))
                {
                    // Turning NicknameSpecified on while unset stores "", so an empty nickname is
                    // then written on tag 4.
                    this._nickname = value ? this.Nickname : null;
                }
            }
        }

        private bool ShouldSerializeNickname() => 
            this.NicknameSpecified;

        private void ResetNickname()
        {
            this.NicknameSpecified = false;
        }

        [ProtoMember(5, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string Icon
        {
            get => 
                this._icon ?? "";
            set => 
                this._icon = value;
        }

        [Browsable(false), XmlIgnore]
        public bool IconSpecified
        {
            get => 
                this._icon != null;
            set
            {
                if (value == (this._icon == null))
                {
                    // False nulls the icon so tag 5 is skipped on the next write; true on an unset
                    // icon stores "".
                    this._icon = value ? this.Icon : null;
                }
            }
        }

        private bool ShouldSerializeIcon() => 
            this.IconSpecified;

        private void ResetIcon()
        {
            this.IconSpecified = false;
        }

        /// <summary>
        /// The extension store keeps tags outside 1 to 5, so decoding a message with extra fields
        /// keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
