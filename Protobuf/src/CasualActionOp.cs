/*
 * Defines a protobuf-net request and response pair, each of whose members writes into a nullable
 * backing field so the code can tell "never set" apart from "set to the fallback". The public
 * getters hide the difference by returning a fixed fallback when the field is null. The matching
 * Specified flag exposes it, and the private ShouldSerialize methods pass that flag to the
 * serializer so only assigned members are written. The Reset methods and the Specified setters
 * clear or fill a field through the same path. Fields the contract does not declare are held in
 * the per-instance extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    /// <summary>
    /// Request side, carrying one action id. On a fresh instance every backing field is null, so
    /// every ShouldSerialize method returns false and serializing it writes no declared fields.
    /// </summary>
    [Serializable, ProtoContract(Name="PBPlayCasualActionRequest")]
    public class PBPlayCasualActionRequest : IExtensible
    {
        /// <summary>
        /// Null means unset. The getter then reports "re_casual", but that text is not written to
        /// the wire.
        /// </summary>
        private string _cmdDesc;
        private int? _cmd;
        private string _actionId;
        private IExtension extensionObject;

        public PBPlayCasualActionRequest()
        {
        }

        /// <summary>
        /// Tag 0x3e7 is far above the payload tags 1 and 2, so the header string can never collide
        /// with them; on the wire it is an ordinary string field.
        /// </summary>
        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get => 
                this._cmdDesc ?? "re_casual";
            set => 
                this._cmdDesc = value;
        }

        [Browsable(false), XmlIgnore]
        public bool CmdDescSpecified
        {
            get => 
                this._cmdDesc != null;
            set
            {
                // Acts only when the flag would change. True on a null field copies the getter's
                // fallback in, and false on a set field nulls it. Any other request is a no-op, so
                // an existing value is kept. Example: on a new object, CmdDescSpecified = true
                // stores "re_casual", which is then serialized.
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        /// <summary>
        /// protobuf-net finds this method by name, so it must stay paired with the CmdDesc property
        /// name.
        /// </summary>
        private bool ShouldSerializeCmdDesc() => 
            this.CmdDescSpecified;

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a negative value takes ten bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            // Assigning 130 explicitly still fills the field, so it is written even though it
            // equals the fallback.
            get => 
                this._cmd ?? 130;
            set => 
                this._cmd = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdSpecified
        {
            get => 
                this._cmd != null;
            set
            {
                if (value == (this._cmd == null))
                {
                    // new int?(this.Cmd) reads the getter while the field is still null, so
                    // turning the flag on stores 130.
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

        [ProtoMember(2, IsRequired=false, Name="action_id", DataFormat=DataFormat.Default)]
        public string ActionId
        {
            // Unset and explicitly empty both read as "". Only ActionIdSpecified tells them apart.
            get => 
                this._actionId ?? "";
            // Assigning null clears the field and makes ActionIdSpecified false. Assigning ""
            // keeps it set and writes an empty string.
            set => 
                this._actionId = value;
        }

        [Browsable(false), XmlIgnore]
        public bool ActionIdSpecified
        {
            get => 
                this._actionId != null;
            set
            {
                if (value == (this._actionId == null))
                {
                    this._actionId = value ? this.ActionId : null;
                }
            }
        }

        private bool ShouldSerializeActionId() => 
            this.ActionIdSpecified;

        private void ResetActionId()
        {
            this.ActionIdSpecified = false;
        }

        /// <summary>
        /// Extensible.GetExtensionObject creates the store lazily. With createIfMissing false and
        /// nothing kept yet, no store is allocated.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response side. It repeats action_id on tag 2 and adds f_name on tag 3. Its header fallbacks
    /// ("cd_casual", 0x83) differ from the request's.
    /// </summary>
    [Serializable, ProtoContract(Name="PBPlayCasualActionResponse")]
    public class PBPlayCasualActionResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private string _actionId;
        private string _fName;
        private IExtension extensionObject;

        public PBPlayCasualActionResponse()
        {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get => 
                this._cmdDesc ?? "cd_casual";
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
            // 0x83 is one more than the request's 130, so an unset cmd reads differently on each
            // side of the pair.
            get => 
                this._cmd ?? 0x83;
            set => 
                this._cmd = new int?(value);
        }

        [XmlIgnore, Browsable(false)]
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

        [ProtoMember(2, IsRequired=false, Name="action_id", DataFormat=DataFormat.Default)]
        public string ActionId
        {
            get => 
                this._actionId ?? "";
            set => 
                this._actionId = value;
        }

        [Browsable(false), XmlIgnore]
        public bool ActionIdSpecified
        {
            get => 
                this._actionId != null;
            set
            {
                if (value == (this._actionId == null))
                {
                    this._actionId = value ? this.ActionId : null;
                }
            }
        }

        private bool ShouldSerializeActionId() => 
            this.ActionIdSpecified;

        private void ResetActionId()
        {
            this.ActionIdSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="f_name", DataFormat=DataFormat.Default)]
        public string FName
        {
            // Same null-versus-empty rule as ActionId: FName reads "" when unset, and
            // FNameSpecified is the only way to see whether it arrived.
            get => 
                this._fName ?? "";
            set => 
                this._fName = value;
        }

        [Browsable(false), XmlIgnore]
        public bool FNameSpecified
        {
            get => 
                this._fName != null;
            set
            {
                if (value == (this._fName == null))
                {
                    this._fName = value ? this.FName : null;
                }
            }
        }

        private bool ShouldSerializeFName() => 
            this.FNameSpecified;

        private void ResetFName()
        {
            this.FNameSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => 
            Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
