/*
 * Declares a message that pairs a command number and description with one nested PBPlayerGameData
 * record. The command fields follow the nullable pattern, where null means absent and the getter
 * supplies a default. The nested record is a plain reference that is sent only when it is
 * non-null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"RefreshPBUserGameData")]
        public class RefreshPBUserGameData : global::ProtoBuf.IExtensible
        {
            
            private string _cmdDesc;
            [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string CmdDesc
            {
                // Reports "cd_refresh_usergame_data" when unset, but writes nothing until it is
                // assigned or flagged.
                get { return _cmdDesc ?? (global::System.String)"cd_refresh_usergame_data"; }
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
            private  void ResetCmdDesc() { CmdDescSpecified = false; }


            private int? _cmd;
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Cmd
            {
                // A message without field 1 still reads as 209 here.
                get { return _cmd ?? (int)209; }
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
            /// DefaultValue(null) and a null reference both mean the nested record is omitted.
            /// After reading a message without field 2, UserInfo stays null, so callers must check
            /// it before reading its fields. When present, it is written as a length-delimited
            /// embedded message.
            /// </summary>
            [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"user_info", DataFormat = ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public  PBPlayerGameData UserInfo { get; set; }
            /// <summary>
            /// Keeps unknown fields from incoming data; it is allocated only when requested with
            /// createIfMissing true.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }    
}
