/*
 * Carries name, resource id, camp and two property objects, plus a text label on tag 999 and a
 * number on tag 1. Each scalar is nullable, and its getter returns a fallback ("", "cd_add_hero"
 * or 53) while the field is null. Through the Specified and ShouldSerialize members, that null
 * state decides whether the field is written. The property objects have no presence pair and count
 * as absent when null. Fields this class does not declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
    /// <summary>
    /// Property is tag 4, original_property tag 5 and camp tag 6. These differ from
    /// PBGameobjAddResponse, which has an extra obj_type field, so the layouts do not match by tag.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "PBHeroAddResponse")]
    public class PBHeroAddResponse : IExtensible
    {
        private string _cmdDesc;
        /// <summary>
        /// Nullable so an unsent command is not confused with the fallback 53 that Cmd returns.
        /// </summary>
        private int? _cmd;
        private string _name;
        private string _resourceid;
        private PBGameObjectProperty _property;
        private PBGameObjectProperty _originalProperty;
        private string _camp;
        private IExtension extensionObject;

        public PBHeroAddResponse()
        {
        }

        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return this._cmdDesc ?? "cd_add_hero";
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        [XmlIgnore, Browsable(false)]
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
                    // Example: on a fresh object, turning presence on stores "cd_add_hero";
                    // turning it off again restores null.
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
                    // Returned but not stored, so tag 1 stays absent until Cmd is assigned.
                    return 53;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._cmd = value;
            }
        }

        [XmlIgnore, Browsable(false)]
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
                    // Requests matching the current state are ignored. Otherwise true stores the
                    // current value (53 if unset) and false clears to null.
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
                    // Turning presence on while unset stores "" explicitly, so an empty name is
                    // then serialized.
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

        [ProtoMember(3, IsRequired=false, Name="resourceid", DataFormat=DataFormat.Default)]
        public string Resourceid
        {
            get
            {
                return this._resourceid ?? "";
            }
            set
            {
                this._resourceid = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool ResourceidSpecified
        {
            get
            {
                return this._resourceid != null;
            }
            set
            {
                if (value == (this._resourceid == null))
                {
                    // Turning presence off drops any stored resource id, and Resourceid reads ""
                    // again.
                    this._resourceid = value ? this.Resourceid : null;
                }
            }
        }

        private bool ShouldSerializeResourceid()
        {
            return this.ResourceidSpecified;
        }

        private void ResetResourceid()
        {
            this.ResourceidSpecified = false;
        }

        /// <summary>
        /// The getter returns null while unset, and that null reference is what leaves tag 4 out.
        /// </summary>
        [DefaultValue((string)null), ProtoMember(4, IsRequired=false, Name="property", DataFormat=DataFormat.Default)]
        public PBGameObjectProperty Property
        {
            get
            {
                return this._property;
            }
            set
            {
                this._property = value;
            }
        }

        [DefaultValue((string)null), ProtoMember(5, IsRequired=false, Name="original_property", DataFormat=DataFormat.Default)]
        public PBGameObjectProperty OriginalProperty
        {
            get
            {
                // Independent of _property; either reference can be null on its own.
                return this._originalProperty;
            }
            set
            {
                this._originalProperty = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="camp", DataFormat=DataFormat.Default)]
        public string Camp
        {
            get
            {
                // Reads "" while unset; only CampSpecified shows whether a camp was sent.
                return this._camp ?? "";
            }
            set
            {
                this._camp = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CampSpecified
        {
            get
            {
                return this._camp != null;
            }
            set
            {
                if (value == (this._camp == null))
                {
                    this._camp = value ? this.Camp : null;
                }
            }
        }

        private bool ShouldSerializeCamp()
        {
            return this.CampSpecified;
        }

        private void ResetCamp()
        {
            this.CampSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the store through the ref field only when
            // createIfMissing is true and otherwise returns the existing one.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
