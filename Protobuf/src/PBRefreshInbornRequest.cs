/*
 * Defines a protobuf-net request with a text tag on field 999, a command integer on field 1,
 * inborn_id on field 2 and type on field 3. Each field stores null until assigned. Getters return
 * a fixed fallback while a field is unset, the Specified flags expose the difference, and
 * ShouldSerialize lets the serializer skip unset fields. A fresh request therefore serializes to
 * an empty message until a value is assigned or a flag is set true.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRefreshInbornRequest")]
    public class PBRefreshInbornRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The fallback "re_refresh_inborn" reaches the wire only after an assignment or after
            // CmdDescSpecified = true.
            get => this._cmdDesc ?? "re_refresh_inborn";
            set => this._cmdDesc = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => this._cmdDesc != null;
            set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => this.CmdDescSpecified;
        private void ResetCmdDesc() => this.CmdDescSpecified = false;

        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 67.
            get => this._cmd ?? 67;
            set => this._cmd = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => this._cmd != null;
            // Example: on a fresh request, CmdSpecified = true copies 67 into _cmd, and field 1 is
            // then written. CmdSpecified = false sets it back to null. Setting the same flag value
            // twice changes nothing.
            set { if (value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => this.CmdSpecified;
        private void ResetCmd() => this.CmdSpecified = false;

        private string _inbornId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "inborn_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string InbornId
        {
            // Null backing reads as an empty string. Assigning null through InbornId makes the
            // field unset again rather than storing null.
            get => this._inbornId ?? "";
            set => this._inbornId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool InbornIdSpecified
        {
            get => this._inbornId != null;
            // Setting InbornIdSpecified = true on an unset id stores the empty fallback, so field
            // 2 goes on the wire as a zero-length string.
            set { if (value == (this._inbornId == null)) this._inbornId = value ? this.InbornId : (string)null; }
        }
        private bool ShouldSerializeInbornId() => this.InbornIdSpecified;
        private void ResetInbornId() => this.InbornIdSpecified = false;

        private int? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            // Type reads 0 when unset. TypeSpecified distinguishes that from an explicit 0.
            get => this._type ?? 0;
            set => this._type = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get => this._type != null;
            set { if (value == (this._type == null)) this._type = value ? this.Type : (int?)null; }
        }
        private bool ShouldSerializeType() => this.TypeSpecified;
        private void ResetType() => this.TypeSpecified = false;

        /// <summary>
        /// Holds wire fields that have no member here. It is created only on request, so they
        /// survive a read and a re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
