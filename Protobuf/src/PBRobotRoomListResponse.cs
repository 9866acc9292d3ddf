/*
 * Returns the room list as a protobuf-net message with a text tag on field 999, a command integer
 * on field 1 and, on field 2, a repeated list of PBMapIdRobotRoomsEntry. Each entry groups
 * PBRobotRoom records under a map_id. The map is sent as a list of key/value entries, so entry
 * order is the order in which they were added or decoded. Scalar fields read as fixed fallbacks
 * while unset and are written only once stored.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRobotRoomListResponse")]
    public class PBRobotRoomListResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => this._cmdDesc ?? "cd_robot_room_list";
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
            // Unset reads as 175. CmdSpecified shows whether the value was actually stored or
            // received.
            get => this._cmd ?? 175;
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

        /// <summary>
        /// Never null and cannot be replaced. Deserialization appends each entry in wire order.
        /// Nothing here merges or rejects entries that share a MapId, so any lookup built from this
        /// list meets such repeats as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBMapIdRobotRoomsEntry> _roomMap = new global::System.Collections.Generic.List<PBMapIdRobotRoomsEntry>();
        [global::ProtoBuf.ProtoMember(2, Name = "room_map", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBMapIdRobotRoomsEntry> RoomMap => this._roomMap;

        /// <summary>
        /// Created only when GetExtensionObject is called with createIfMissing true. It keeps wire
        /// fields that have no member here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
