/*
 * Defines a protobuf-net message with three optional fields: a text tag on field 999, a command
 * integer on field 1 and room_id on field 2. Each field keeps a nullable backing value. While a
 * field is unset, its getter returns a fixed fallback, and its Specified flag reports whether a
 * value is stored. The ShouldSerialize methods make the serializer write only stored fields, and
 * fields read from the wire that have no member here are kept in the extension object.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBJoinRobotRoomRequest")]
    public class PBJoinRobotRoomRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means unset. Assigning null through CmdDesc also makes the field unset again, and
        /// the getter then returns the fallback string once more.
        /// </summary>
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get => this._cmdDesc ?? "re_join_robot_room";
            set => this._cmdDesc = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => this._cmdDesc != null;
            // Acts only when the flag changes. Setting it true on an unset field stores the
            // current fallback, so a fresh request then writes "re_join_robot_room" explicitly.
            // Setting it false drops the stored text. Setting it true when a value is already
            // assigned leaves that value alone.
            set { if (value == (this._cmdDesc == null)) this._cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        /// <summary>
        /// The serializer and component-model tools find these two methods by name. ResetCmdDesc
        /// returns the field to unset, so it is left off the wire.
        /// </summary>
        private bool ShouldSerializeCmdDesc() => this.CmdDescSpecified;
        private void ResetCmdDesc() => this.CmdDescSpecified = false;

        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 176. The getter alone cannot tell an explicit 176 from an absent
            // field; CmdSpecified can.
            get => this._cmd ?? 176;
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

        private int? _roomId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            // An absent room_id reads as 0, the same as an explicit 0. RoomIdSpecified separates
            // the two.
            get => this._roomId ?? 0;
            set => this._roomId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoomIdSpecified
        {
            get => this._roomId != null;
            set { if (value == (this._roomId == null)) this._roomId = value ? this.RoomId : (int?)null; }
        }
        private bool ShouldSerializeRoomId() => this.RoomIdSpecified;
        private void ResetRoomId() => this.RoomIdSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
