/*
 * Defines two protobuf-net message contracts: one announcement record, and a response that carries
 * a command number, a command description and a list of those records. Each scalar field keeps a
 * nullable backing value, and null means the field is absent. The getter substitutes a default for
 * an absent field. The paired Specified flag and the ShouldSerialize method tell the serializer
 * whether to write the field, so an unset field is left off the wire while readers still see a
 * default. Fields this contract does not declare are kept in the extension object when read, so
 * they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
        /// <summary>
        /// Wire identity comes from the ProtoMember numbers 1 to 3, not from the C# names.
        /// Renumbering breaks compatibility with peers, but renaming a property does not.
        /// </summary>
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"PBAnnouncement")]
        public class PBAnnouncement : global::ProtoBuf.IExtensible
        {
            private string _title;
            private string _content;
            private long? _publishTime;

            [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"title", DataFormat = ProtoBuf.DataFormat.Default)]
            public string Title
            {
                // Unset reads as an empty string, so Title alone cannot tell absent from empty;
                // use TitleSpecified for that.
                get { return _title ?? ""; }
                set { _title = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool TitleSpecified
            {
                get { return _title != null; }
                // The setter only acts when the flag changes. Setting true on an unset field
                // stores the current default "" so it will be written. Setting false clears the
                // value to null so it is skipped.
                set { if (value == (_title == null)) _title = value ? this.Title : (string)null; }
            }
            private bool ShouldSerializeTitle() { return TitleSpecified; }
            private void ResetTitle() { TitleSpecified = false; }

            [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = ProtoBuf.DataFormat.Default)]
            public string Content
            {
                get { return _content ?? ""; }
                set { _content = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool ContentSpecified
            {
                get { return _content != null; }
                set { if (value == (_content == null)) _content = value ? this.Content : (string)null; }
            }
            private bool ShouldSerializeContent() { return ContentSpecified; }
            private void ResetContent() { ContentSpecified = false; }

            /// <summary>
            /// TwosComplement writes a plain varint without zigzag encoding, so a negative value
            /// such as -1 costs ten bytes while small positive values cost one or two.
            /// </summary>
            [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"publishTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long PublishTime
            {
                get { return _publishTime ?? default(long); }
                set { _publishTime = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool PublishTimeSpecified
            {
                get { return _publishTime != null; }
                set { if (value == (_publishTime == null)) _publishTime = value ? this.PublishTime : (long?)null; }
            }
            private bool ShouldSerializePublishTime() { return PublishTimeSpecified; }
            private void ResetPublishTime() { PublishTimeSpecified = false; }
            
            /// <summary>
            /// Stores unknown fields. It is created lazily, only when GetExtensionObject is called
            /// with createIfMissing true.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }    
    
    
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"PBAnnouncementResponse")]
        public class PBAnnouncementResponse : global::ProtoBuf.IExtensible
        {
            private string _cmdDesc;
            [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string CmdDesc
            {
                // When unset, the getter reports "cd_announcement_info", but
                // ShouldSerializeCmdDesc tests the backing field and returns false. The text is
                // therefore not sent until it is assigned or CmdDescSpecified is set to true.
                get { return _cmdDesc ?? (global::System.String)"cd_announcement_info"; }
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
                // An absent field 1 still reads as 211. Setting CmdSpecified to true copies 211
                // into _cmd, so it is then written explicitly.
                get { return _cmd ?? (int)211; }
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

            /// <summary>
            /// Readonly with no setter, so entries read from the wire go into this same instance,
            /// and callers add or clear entries rather than replace the list. An empty list writes
            /// nothing for field 2 and reads back empty, never null.
            /// </summary>
            private readonly List<PBAnnouncement> _infos = new List<PBAnnouncement>();
            [ProtoBuf.ProtoMember(2, Name = @"infos", DataFormat = ProtoBuf.DataFormat.Default)]
            public List<PBAnnouncement> Infos
            {
                get { return _infos; }
            }
            private ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
    
}
