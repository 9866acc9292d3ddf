/*
 * Holds the request for leaving a robot room as a protobuf-net message with a command code, a room
 * id and a text label. Each value lives in a nullable field. The getter substitutes a default
 * while the field is unset, and the matching Specified flag reports whether the field was
 * assigned. The private ShouldSerialize and Reset methods forward to those flags, so a field left
 * unassigned is not written and reading a default never marks it as set.
 */
namespace Protobuf
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="PBLevelRobotRoomRequest")]
    public class PBLevelRobotRoomRequest : IExtensible
    {
        /// <summary>
        /// Keeps fields whose tags are not declared here, so they are not lost when a message is
        /// read. It is created lazily through the explicit IExtensible method.
        /// </summary>
        private IExtension extensionObject;
        private int? _cmd;
        private int? _roomId;
        private string _cmdDesc;
        
        /// <summary>
        /// Tag 999 sits far from the numbered fields. Whatever number is used must match the peer
        /// that reads or writes this message.
        /// </summary>
        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                // Falls back to "re_level_robot_room" without storing it, so CmdDescSpecified
                // stays false and the label is left off the wire unless assigned.
                return (this._cmdDesc ?? "re_level_robot_room");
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
                // The check passes only on a real change. True with a null field stores the
                // default label, false drops the stored one, and a repeat of the current state
                // leaves the field alone.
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
                    // 0xb2 is returned for an unset field and is never written back, so the flag
                    // still reads false after a read.
                    return 0xb2;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                // Storing any value, including 0xb2 itself, marks the field as set and causes it
                // to be serialized.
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
                // Branches only when the requested state differs from the current one. Turning the
                // flag on fixes the current default, 0xb2, as an explicit value, and turning it
                // off discards the stored value.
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
                    // Room id 0 is both the unset default and a real value. After RoomId = 0,
                    // RoomIdSpecified is true and 0 is written.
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
                // Same rule as CmdSpecified: enabling stores 0 when nothing was set, disabling
                // clears, and a redundant call has no effect.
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
            // The holder is passed by reference so protobuf-net can create it on first use and
            // keep it on this instance.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
