/*
 * Holds the request for joining a robot table as a protobuf-net message with a command code, a
 * table id and a text label. Each value sits in a nullable field, so an unassigned value can be
 * told apart from one set to its default. The getters return a fixed default when the field is
 * unset, without storing it. The paired Specified flags and the private ShouldSerialize/Reset
 * methods report or clear whether a field is set, so only assigned fields are written.
 */
namespace Protobuf
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="PBJoinRobotTableRequest")]
    public class PBJoinRobotTableRequest : IExtensible
    {
        /// <summary>
        /// Holds wire fields whose tags match no ProtoMember here. It stays null until
        /// GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        private int? _cmd;
        private int? _tableId;
        private string _cmdDesc;
        
        /// <summary>
        /// Tag 999 keeps the label apart from tags 1 and 2. Tag numbers must match the peer's
        /// schema, so renumbering one breaks decoding of existing messages.
        /// </summary>
        [ProtoMember(999, IsRequired=false, Name="cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                // An unset label reads as "re_join_robot_table" but the field stays null, so
                // CmdDescSpecified stays false and nothing is sent until a value is assigned.
                return (this._cmdDesc ?? "re_join_robot_table");
            }
            set
            {
                // Assigning null clears the field, which has the same effect as setting
                // CmdDescSpecified to false.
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
                // This acts only when the flag would change. True on a null field stores the
                // default label, and false clears it. Repeating the current state does nothing.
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
                    // 0xb5 comes back when nothing was assigned. Reading it does not set the
                    // field, so CmdSpecified stays false.
                    return 0xb5;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                // Any assignment marks the field as set, even one equal to the default, so Cmd =
                // 0xb5 is still written.
                this._cmd = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdSpecified
        {
            get
            {
                return this._cmd.HasValue;
            }
            set
            {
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

        [ProtoMember(2, IsRequired=false, Name="table_id", DataFormat=DataFormat.TwosComplement)]
        public int TableId
        {
            get
            {
                int? nullable = this._tableId;
                if (!nullable.HasValue)
                {
                    // Table id 0 is both the unset default and a value that can be assigned. Only
                    // TableIdSpecified tells them apart.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._tableId = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool TableIdSpecified
        {
            get
            {
                return this._tableId.HasValue;
            }
            set
            {
                if (value == !this._tableId.HasValue)
                {
                    // Setting the flag true on an unset field stores 0, which makes the default
                    // explicit so that it gets serialized.
                    this._tableId = value ? new int?(this.TableId) : null;
                }
            }
        }
        
        private bool ShouldSerializeTableId()
        {
            return this.TableIdSpecified;
        }

        private void ResetTableId()
        {
            this.TableIdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the holder by reference, so a holder created on demand is stored back into
            // extensionObject for later calls.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
