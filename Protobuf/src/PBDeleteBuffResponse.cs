/*
 * Carries a name plus a text label on tag 999 and a number on tag 1, each in a nullable field.
 * Getters return a fallback while a field is null. The Specified properties and ShouldSerialize
 * methods use that null state to decide whether a field is written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Protobuf
{
    [Serializable]
    [ProtoContract(Name = "PBDeleteBuffResponse")]
    public class PBDeleteBuffResponse : IExtensible
    {
        private string _cmdDesc;
        /// <summary>
        /// Null until assigned or decoded; Cmd reads 51 meanwhile.
        /// </summary>
        private int? _cmd;
        private string _name;
        private IExtension extensionObject;

        public PBDeleteBuffResponse()
        {
        }

        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return this._cmdDesc ?? "cd_del_buff";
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
                    // Example: on a fresh object, turning presence on stores "cd_del_buff";
                    // turning it off again sets the field back to null.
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
                    // Returned but not stored, so tag 1 stays absent until Cmd is assigned or
                    // CmdSpecified is set to true.
                    return 51;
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
                    // Turning presence on while unset stores "" explicitly, so an empty name is
                    // then sent.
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the store through the ref field only when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
