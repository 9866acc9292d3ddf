/*
 * Declares a request message with a command number, a command description and an opaque byte
 * payload. Each field uses a nullable backing value where null means the field is not sent. Fields
 * this contract does not declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"PBMobileInfoRequest")]
    public class PBMobileInfoRequest : global::ProtoBuf.IExtensible

    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Unset reports "re_save_mobile_info" yet is not written, because
            // ShouldSerializeCmdDesc tests _cmdDesc and not the getter.
            get { return _cmdDesc ?? (global::System.String)"re_save_mobile_info"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }


        private int? _cmd;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // A received message without field 1 still reports 210 here.
            get { return _cmd ?? (int)210; }
            set { _cmd = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }

        private byte[] _content;
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] Content
        {
            // Unlike the string fields there is no non-null default, so an unset payload reads as
            // null and callers must check for it.
            get { return _content ?? null; }
            set { _content = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ContentSpecified
        {
            get { return _content != null; }
            // Setting the flag to true while unset stores this.Content, which is null, so the
            // field stays unset. Only assigning an array makes it written; an empty array is sent
            // as zero-length bytes.
            set { if (value == (_content == null)) _content = value ? this.Content : (byte[])null; }
        }
        private bool ShouldSerializeContent() { return ContentSpecified; }
        private void ResetContent() { ContentSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
