/*
 * Models one key/value pair of a map from a map_id string to a list of PBRobotRoom records. It is
 * written as a protobuf-net message, with the key on field 1 and the rooms repeated on field 2.
 * The key follows the nullable-backing pattern, and the room list always exists.
 */
namespace Protobuf
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.ComponentModel;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBMapIdRobotRoomsEntry")]
    public class PBMapIdRobotRoomsEntry : global::ProtoBuf.IExtensible
    {
        private string _mapId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "map_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MapId
        {
            // Unset reads as an empty string, so an empty MapId does not show that the key was
            // sent. MapIdSpecified tells the two apart.
            get => this._mapId ?? "";
            set => this._mapId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MapIdSpecified
        {
            get => this._mapId != null;
            set { if (value == (this._mapId == null)) this._mapId = value ? this.MapId : (string)null; }
        }
        private bool ShouldSerializeMapId() => this.MapIdSpecified;
        private void ResetMapId() => this.MapIdSpecified = false;

        /// <summary>
        /// Never null. Deserialization appends to this list. An entry with no rooms writes only its
        /// key, and writes nothing at all if the key is also unset.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBRobotRoom> _rooms = new global::System.Collections.Generic.List<PBRobotRoom>();
        [global::ProtoBuf.ProtoMember(2, Name = "rooms", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBRobotRoom> Rooms => this._rooms;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
