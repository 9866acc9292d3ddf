/*
 * Defines a protobuf-net reply with a text tag on field 999, a command integer on field 1, a
 * repeated PBRobotTable list on field 2, result_info on field 3 and room_id on field 4. Scalar
 * fields use nullable backing values: an unset field reads as its fallback and is left off the
 * wire. The table list always exists and is written as one entry per element. Fields from the wire
 * with no member here are kept in the extension object, so they survive a read and a re-write.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBJoinRobotRoomResponse")]
    public class PBJoinRobotRoomResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // A decoded message that lacked field 999 still reports this fallback.
            // CmdDescSpecified is false in that case.
            get => this._cmdDesc ?? "cd_join_robot_room";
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
            // Unset reads as 177, the same value that CmdSpecified = true would copy into the
            // backing field. The getter cannot tell an explicit 177 from an unset one;
            // CmdSpecified can.
            get => this._cmd ?? 177;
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
        /// Read-only and created with the object, so Tables is never null. protobuf-net adds
        /// decoded elements to this same list. An empty list puts nothing on the wire, and a reader
        /// sees an empty list again.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBRobotTable> _tables = new global::System.Collections.Generic.List<PBRobotTable>();
        [global::ProtoBuf.ProtoMember(2, Name = "tables", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBRobotTable> Tables => this._tables;

        /// <summary>
        /// ResultInfo reads 0 both when the field is unset and when the sender wrote 0.
        /// ResultInfoSpecified tells whether the field arrived.
        /// </summary>
        private int? _resultInfo;
        /// <summary>
        /// TwosComplement writes the int as a plain varint rather than zigzag, so a negative value
        /// takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "result_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ResultInfo
        {
            get => this._resultInfo ?? 0;
            set => this._resultInfo = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ResultInfoSpecified
        {
            get => this._resultInfo != null;
            set { if (value == (this._resultInfo == null)) this._resultInfo = value ? this.ResultInfo : (int?)null; }
        }
        private bool ShouldSerializeResultInfo() => this.ResultInfoSpecified;
        private void ResetResultInfo() => this.ResultInfoSpecified = false;

        private int? _roomId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get => this._roomId ?? 0;
            set => this._roomId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoomIdSpecified
        {
            get => this._roomId != null;
            // Example: on a fresh reply, RoomIdSpecified = true stores 0, and field 4 is then
            // written with value 0. Setting it false clears the value so the field is omitted.
            set { if (value == (this._roomId == null)) this._roomId = value ? this.RoomId : (int?)null; }
        }
        private bool ShouldSerializeRoomId() => this.RoomIdSpecified;
        private void ResetRoomId() => this.RoomIdSpecified = false;
        /// <summary>
        /// Created only when GetExtensionObject is called with createIfMissing true. Until then it
        /// stays null, and no unknown fields are kept.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
