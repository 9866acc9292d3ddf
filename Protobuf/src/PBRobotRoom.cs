/*
 * Describes one room as a protobuf-net message, with room_id, room_name, players_count, roomtextID
 * and numberLimit on fields 1 to 5. Every field keeps a nullable backing value with a fallback of
 * 0 or an empty string. An unset field and one set to its fallback therefore read the same, and
 * only the matching Specified flag separates them. Instances are carried in the rooms list of
 * PBMapIdRobotRoomsEntry, and unknown wire fields are kept in the extension object.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBRobotRoom")]
    public class PBRobotRoom : global::ProtoBuf.IExtensible
    {
        private int? _roomId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "room_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            // An absent room_id reads as 0, so two rooms decoded without ids report the same
            // RoomId. RoomIdSpecified is false for both.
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

        private string _roomName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "room_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RoomName
        {
            // Unset reads as an empty string. RoomNameSpecified = true then stores that empty
            // string, so an empty name is written explicitly on field 2.
            get => this._roomName ?? "";
            set => this._roomName = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoomNameSpecified
        {
            get => this._roomName != null;
            set { if (value == (this._roomName == null)) this._roomName = value ? this.RoomName : (string)null; }
        }
        private bool ShouldSerializeRoomName() => this.RoomNameSpecified;
        private void ResetRoomName() => this.RoomNameSpecified = false;

        private int? _playersCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "players_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayersCount
        {
            // Nothing here ties PlayersCount to NumberLimit. Any int, including a negative value
            // or a count above the limit, is stored and written as given.
            get => this._playersCount ?? 0;
            set => this._playersCount = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PlayersCountSpecified
        {
            get => this._playersCount != null;
            set { if (value == (this._playersCount == null)) this._playersCount = value ? this.PlayersCount : (int?)null; }
        }
        private bool ShouldSerializePlayersCount() => this.PlayersCountSpecified;
        private void ResetPlayersCount() => this.PlayersCountSpecified = false;

        private int? _roomtextID;
        /// <summary>
        /// Only the number 4 identifies this field in the binary encoding. The Name value matters
        /// for schema output, not for the bytes written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "roomtextID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomtextID
        {
            get => this._roomtextID ?? 0;
            set => this._roomtextID = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoomtextIDSpecified
        {
            get => this._roomtextID != null;
            set { if (value == (this._roomtextID == null)) this._roomtextID = value ? this.RoomtextID : (int?)null; }
        }
        private bool ShouldSerializeRoomtextID() => this.RoomtextIDSpecified;
        private void ResetRoomtextID() => this.RoomtextIDSpecified = false;

        private int? _numberLimit;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "numberLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NumberLimit
        {
            // NumberLimit reads 0 when unset. As a TwosComplement varint, a negative limit takes
            // ten bytes.
            get => this._numberLimit ?? 0;
            set => this._numberLimit = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NumberLimitSpecified
        {
            get => this._numberLimit != null;
            // Example: on a fresh room, NumberLimitSpecified = true stores 0, and field 5 is then
            // written. Setting it false again clears the value, and the field is left off the
            // wire.
            set { if (value == (this._numberLimit == null)) this._numberLimit = value ? this.NumberLimit : (int?)null; }
        }
        private bool ShouldSerializeNumberLimit() => this.NumberLimitSpecified;
        private void ResetNumberLimit() => this.NumberLimitSpecified = false;

        /// <summary>
        /// Created only when GetExtensionObject is called with createIfMissing true. It keeps wire
        /// fields with no member here so a re-write carries them along.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
