/*
 * Defines a protobuf-net reply that uses the same numbers as the refresh request for cmd,
 * inborn_id, type and the text tag (1, 2, 3 and 999), and adds level on field 4. Every scalar
 * keeps a nullable backing value: its getter returns a fixed fallback while unset, its Specified
 * flag reports whether a value is stored, and ShouldSerialize keeps unset fields off the wire.
 * Fields from the wire with no member here are kept in the extension object.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRefreshInbornResponse")]
    public class PBRefreshInbornResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // A decoded message that lacked field 999 still reports "cd_refresh_inborn", because
            // the getter cannot see that nothing arrived. CmdDescSpecified is false in that case.
            get => this._cmdDesc ?? "cd_refresh_inborn";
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
            // Unset reads as 68, so a decoded message whose sender omitted field 1 also reads 68.
            get => this._cmd ?? 68;
            set => this._cmd = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => this._cmd != null;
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
            set { if (value == (this._inbornId == null)) this._inbornId = value ? this.InbornId : (string)null; }
        }
        private bool ShouldSerializeInbornId() => this.InbornIdSpecified;
        private void ResetInbornId() => this.InbornIdSpecified = false;

        private int? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            // Type reads 0 when absent. Only TypeSpecified shows whether the field was present.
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
        /// Level reads 0 when absent, the same as an explicit 0. Because it uses TwosComplement, a
        /// negative level is written as a ten-byte varint.
        /// </summary>
        private int? _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get => this._level ?? 0;
            set => this._level = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get => this._level != null;
            // Example: LevelSpecified = true on an unset level stores 0, and field 4 is then
            // written with value 0. Setting it false clears the value so the field is omitted.
            set { if (value == (this._level == null)) this._level = value ? this.Level : (int?)null; }
        }
        /// <summary>
        /// The serializer calls ShouldSerializeLevel by name before writing field 4. ResetLevel
        /// returns the field to unset.
        /// </summary>
        private bool ShouldSerializeLevel() => this.LevelSpecified;
        private void ResetLevel() => this.LevelSpecified = false;

        /// <summary>
        /// Created lazily by GetExtensionObject when createIfMissing is true. While it stays null,
        /// no unknown fields are kept.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
