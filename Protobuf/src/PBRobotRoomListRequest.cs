/*
 * Defines the request for the room list as a protobuf-net message that has only two optional
 * fields: a text tag on field 999 and a command integer on field 1. A new instance stores neither,
 * so it serializes to an empty message. That changes once values are assigned, or once the
 * Specified flags are set true, which copy in the fallbacks.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRobotRoomListRequest")]
    public class PBRobotRoomListRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The fallback "re_robot_room_list" is returned while unset but is written only once
            // stored.
            get => this._cmdDesc ?? "re_robot_room_list";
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
            // Unset reads as 174. Setting Cmd = 174 explicitly looks the same through the getter,
            // but it makes CmdSpecified true and puts field 1 on the wire.
            get => this._cmd ?? 174;
            set => this._cmd = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => this._cmd != null;
            // Setting the flag true on an unset command copies 174 into the backing field. Setting
            // it false clears the value. A flag value that already matches leaves the field as it
            // is.
            set { if (value == (this._cmd == null)) this._cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => this.CmdSpecified;
        private void ResetCmd() => this.CmdSpecified = false;

        /// <summary>
        /// Holds unknown wire fields and is created lazily on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
