/*
 * Carries the fields of one message: name, resource id, object type, camp, summoner, and two
 * property objects, plus a text label on tag 999 and a number on tag 1. Scalars use nullable
 * backing fields whose getters supply fallbacks ("", 0, "cd_add_obj" or 52) while unset. The
 * Specified properties and ShouldSerialize/Reset methods turn that null state into presence for
 * the serializer. The two property objects have no presence pair and are left out when null.
 * Fields this class does not declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
    /// <summary>
    /// Property and original_property are tags 5 and 6 here, camp is 7 and summoner is 8; peers
    /// decode by these numbers.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "PBGameobjAddResponse")]
    public class PBGameobjAddResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _name;
        private string _resourceid;
        /// <summary>
        /// Nullable so an unsent type differs from an explicit 0, even though ObjType reads 0 for
        /// both.
        /// </summary>
        private int? _objType;
        private PBGameObjectProperty _property;
        /// <summary>
        /// Held independently of _property, so either can be null while the other is set.
        /// </summary>
        private PBGameObjectProperty _originalProperty;
        private string _camp;
        private string _summoner;
        private IExtension extensionObject;

        public PBGameobjAddResponse()
        {
        }

        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return this._cmdDesc ?? "cd_add_obj";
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
                    // Example: on a fresh object, turning presence on stores "cd_add_obj" and tag
                    // 999 is then written.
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
                    // Returned but not stored; CmdSpecified stays false until Cmd is assigned.
                    return 52;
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
                    // Presence on stores the current value (52 if unset); presence off clears to
                    // null. Requests matching the current state are ignored.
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

        [XmlIgnore, Browsable(false)]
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

        [ProtoMember(3, IsRequired=false, Name="resourceid", DataFormat=DataFormat.Default)]
        public string Resourceid
        {
            get
            {
                // Reads "" while unset; assigning "" marks it present and sends an empty string.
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

        [ProtoMember(4, IsRequired=false, Name="obj_type", DataFormat=DataFormat.TwosComplement)]
        public int ObjType
        {
            get
            {
                int? nullable = this._objType;
                // Unset reads as 0, the same as an assigned 0; ObjTypeSpecified tells them apart.
                return (!nullable.HasValue ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._objType = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool ObjTypeSpecified
        {
            get
            {
                return this._objType.HasValue;
            }
            set
            {
                if (value == (this._objType == null))
                {
                    // Example: ObjTypeSpecified = true on a fresh object stores 0, and tag 4 is
                    // then written.
                    this._objType = !value ? null : new int?(this.ObjType);
                }
            }
        }

        private bool ShouldSerializeObjType()
        {
            return this.ObjTypeSpecified;
        }

        private void ResetObjType()
        {
            this.ObjTypeSpecified = false;
        }

        /// <summary>
        /// No fallback: the getter can return null, and a null reference is left out of the output.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="property", DataFormat=DataFormat.Default), DefaultValue((string)null)]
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

        /// <summary>
        /// Plain reference assignment. Setting this and Property to the same object makes both
        /// members refer to one instance.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="original_property", DataFormat=DataFormat.Default), DefaultValue((string)null)]
        public PBGameObjectProperty OriginalProperty
        {
            get
            {
                return this._originalProperty;
            }
            set
            {
                this._originalProperty = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="camp", DataFormat=DataFormat.Default)]
        public string Camp
        {
            get
            {
                // Reads "" while unset, so callers see no difference from an empty camp without
                // CampSpecified.
                return this._camp ?? "";
            }
            set
            {
                this._camp = value;
            }
        }

        [XmlIgnore, Browsable(false)]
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

        [ProtoMember(8, IsRequired=false, Name="summoner", DataFormat=DataFormat.Default)]
        public string Summoner
        {
            get
            {
                // Same "" fallback. The field stays null, and tag 8 is not written, until a value
                // is assigned or SummonerSpecified is set to true.
                return this._summoner ?? "";
            }
            set
            {
                this._summoner = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool SummonerSpecified
        {
            get
            {
                return this._summoner != null;
            }
            set
            {
                if (value == (this._summoner == null))
                {
                    // Turning presence on while unset stores "" explicitly; turning it off drops
                    // any stored summoner.
                    this._summoner = value ? this.Summoner : null;
                }
            }
        }

        private bool ShouldSerializeSummoner()
        {
            return this.SummonerSpecified;
        }

        private void ResetSummoner()
        {
            this.SummonerSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the store through the ref field only when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
