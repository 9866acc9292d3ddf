/*
 * Defines a protobuf-net message that holds only a command label (tag 999, default
 * "re_rebuild_objs") and a command number (tag 1, default 63). Both are optional and are left out
 * of the output unless set.
 */
namespace Protobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGameObjsRebuildRequest")]
    public class PBGameObjsRebuildRequest : global::ProtoBuf.IExtensible
    {
        public PBGameObjsRebuildRequest() {}
        
        private string _cmdDesc;

        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_rebuild_objs"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }

        private int? _cmd;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 63. TwosComplement writes the int as a plain varint, so a negative
            // value takes ten bytes on the wire.
            get { return _cmd ?? 63; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Setting true on an unset field stores 63 in _cmd so that it will be written. Setting
            // false drops any value back to unset. Setting the state it already has changes
            // nothing.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps fields the class does not declare, so they survive if the message is read and then
        /// written again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
