/*
 * Holds a table-info update as a protobuf-net message with a command code, a room id, a text label
 * and a list of PBRobotTable entries, each of which carries its own players. The scalar fields are
 * nullable, read as a fixed default while unset, and are written only when their Specified flag is
 * true, which the private ShouldSerialize and Reset methods forward to. The tables list is created
 * with the object and has no setter. Entries are appended to it, and an empty list puts nothing on
 * the wire.
 */
namespace Protobuf
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="PBUpdateRobotTableInfoResponse")]
    public class PBUpdateRobotTableInfoResponse : IExtensible
    {
        /// <summary>
        /// Retains unknown tags from a decoded update so they are not lost if the message is
        /// re-encoded.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Created once and readonly, so Tables is never null and always refers to this one list.
        /// </summary>
        private readonly List<PBRobotTable> _tables = new List<PBRobotTable>();
        private int? _cmd;
        private int? _roomId;
        private string _cmdDesc;
        
        /// <summary>
        /// Tag 999 is apart from tags 1 to 3. All of them must match the sender's schema.
        /// </summary>
        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                // "cd_update_robot_table_info" is a read-only fallback. The field stays null, so
                // CmdDescSpecified stays false until a label is assigned.
                return (this._cmdDesc ?? "cd_update_robot_table_info");
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CmdDescSpecified
        {
            get
            {
                return (this._cmdDesc != null);
            }
            set
            {
                // Only a change of state acts: true stores the default label into a null field,
                // and false clears the field.
                if (value == (this._cmdDesc == null))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }
        
        private bool ShouldSerializeCmdDesc()
        {
            return this.CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name="cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                if (!nullable.HasValue)
                {
                    // 180 is returned while the command is unset. The value is not stored, so
                    // reading it leaves CmdSpecified false.
                    return 180;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                // Any assignment, including 180, makes the command explicit and puts it in the
                // output.
                this._cmd = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CmdSpecified
        {
            get
            {
                return this._cmd.HasValue;
            }
            set
            {
                // Runs only when the flag changes. Enabling fixes the current value, 180 when
                // unset, and disabling clears it.
                if (value == !this._cmd.HasValue)
                {
                    int? nullable;
                    if (value)
                    {
                        nullable = new int?(this.Cmd);
                    }
                    else
                    {
                        nullable = null;
                    }
                    this._cmd = nullable;
                }
            }
        }

        private bool ShouldSerializeCmd()
        {
            return this.CmdSpecified;
        }

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        /// <summary>
        /// A repeated field of nested PBRobotTable messages, with no presence flag beyond whether
        /// the list has entries.
        /// </summary>
        [ProtoMember(2, Name="tables", DataFormat=DataFormat.Default)]
        public List<PBRobotTable> Tables
        {
            get
            {
                // Returns the live list, so adding or removing tables changes what this message
                // serializes.
                return this._tables;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="room_id", DataFormat=DataFormat.TwosComplement)]
        public int RoomId
        {
            get
            {
                int? nullable = this._roomId;
                if (!nullable.HasValue)
                {
                    // An unset room id reads as 0, the same as an explicit 0. Check
                    // RoomIdSpecified to tell the two apart.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._roomId = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool RoomIdSpecified
        {
            get
            {
                return this._roomId.HasValue;
            }
            set
            {
                // Changes state only on a flip. Enabling stores 0 for an unset id, and disabling
                // drops the stored id.
                if (value == !this._roomId.HasValue)
                {
                    int? nullable;
                    if (value)
                    {
                        nullable = new int?(this.RoomId);
                    }
                    else
                    {
                        nullable = null;
                    }
                    this._roomId = nullable;
                }
            }
        }

        private bool ShouldSerializeRoomId()
        {
            return this.RoomIdSpecified;
        }

        private void ResetRoomId()
        {
            this.RoomIdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by reference lets protobuf-net create the holder on demand and
            // keep it on this message.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
