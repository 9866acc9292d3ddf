/*
 * Holds the reply to a leave-robot-room request as a protobuf-net message with a command code, a
 * room id, a result code and a text label. Every scalar is kept in a nullable field. Each public
 * getter hides an unset field behind a default value, and its Specified flag shows whether the
 * value was assigned or read from the wire. The private ShouldSerialize and Reset methods call
 * those flags, which keeps unassigned fields out of the output and lets a field be returned to the
 * unset state.
 */
namespace Protobuf
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="PBLevelRobotRoomResponse")]
    public class PBLevelRobotRoomResponse : IExtensible
    {
        /// <summary>
        /// Stores unrecognised tags from incoming data. It is null until protobuf-net asks for it
        /// with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        private int? _cmd;
        private int? _roomId;
        private int? _resultInfo;
        private string _cmdDesc;
        
        /// <summary>
        /// The label uses tag 999, and the command, room and result use tags 1 to 3. Each number
        /// must stay the same as on the other side of the connection.
        /// </summary>
        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                // "cd_level_robot_room" is only a fallback for reads. The field stays null, so the
                // label is omitted from output until it is assigned.
                return (this._cmdDesc ?? "cd_level_robot_room");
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
                // Changes the field only when the flag flips. Turning it on copies the default
                // label into the field, and turning it off nulls it.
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
                    // 0xb3 is the value seen while the command is unset. Because the getter does
                    // not store it, CmdSpecified keeps reporting false.
                    return 0xb3;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                // Any assignment makes the field explicit, including one equal to 0xb3, so it will
                // be written.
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
                // Runs only on a change. Enabling fixes the current value, 0xb3 if unset, into the
                // field, and disabling removes it.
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

        [ProtoMember(2, IsRequired=false, Name="room_id", DataFormat=DataFormat.TwosComplement)]
        public int RoomId
        {
            get
            {
                int? nullable = this._roomId;
                if (!nullable.HasValue)
                {
                    // Unset and explicitly zero both read as 0. RoomIdSpecified is the only way to
                    // tell which one holds.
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
                if (value == !this._roomId.HasValue)
                {
                    // Enabling the flag on an unset room id stores 0. Disabling it clears any
                    // stored id.
                    this._roomId = value ? new int?(this.RoomId) : null;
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

        /// <summary>
        /// Tag 3 uses plain varint encoding. In protobuf a negative result code takes ten bytes on
        /// the wire.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="result_info", DataFormat=DataFormat.TwosComplement)]
        public int ResultInfo
        {
            get
            {
                int? nullable = this._resultInfo;
                if (!nullable.HasValue)
                {
                    // An unset result reads as 0. A caller that needs to know whether the server
                    // sent a result should check ResultInfoSpecified instead.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._resultInfo = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool ResultInfoSpecified
        {
            get
            {
                return this._resultInfo.HasValue;
            }
            set
            {
                if (value == !this._resultInfo.HasValue)
                {
                    // Only a change of state acts here: true stores the current value, 0 when
                    // unset, and false clears the field.
                    this._resultInfo = value ? new int?(this.ResultInfo) : null;
                }
            }
        }

        private bool ShouldSerializeResultInfo()
        {
            return this.ResultInfoSpecified;
        }

        private void ResetResultInfo()
        {
            this.ResultInfoSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by reference lets a holder created on demand persist on this
            // instance.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
