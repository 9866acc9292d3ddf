/*
 * Describes one robot table inside a table-list message: scalar values for table id, Diffculty,
 * state, seat capacity, SeattextID and team robot count, plus a list of seated players. Each
 * scalar keeps the same pattern. A nullable field reads as 0 when unset, any assignment marks it
 * as set, and a Specified flag with private ShouldSerialize and Reset helpers decides whether it
 * is written. The players list is created once with the object and has no Specified flag. Entries
 * are added into it rather than the list being replaced, and an empty list writes nothing.
 */
namespace Protobuf
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="PBRobotTable")]
    public class PBRobotTable : IExtensible
    {
        /// <summary>
        /// Holds fields from incoming data whose tags are not declared in this class, so they
        /// survive decoding. It is null until first requested.
        /// </summary>
        private IExtension extensionObject;
        private int? _tableId;
        private int? _diffculty;
        private int? _state;
        private int? _maxPlayers;
        /// <summary>
        /// Readonly and created with the object, so Players is never null. Readers and callers fill
        /// this same instance instead of swapping in a new one.
        /// </summary>
        private readonly List<PBRobotTablePlayer> _players = new List<PBRobotTablePlayer>();
        private int? _seattextID;
        private int? _teamRobotNum;
        
        /// <summary>
        /// Tags 1 to 7 must match the peer's definition of this message. Changing a tag or its data
        /// format breaks decoding of existing data.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="table_id", DataFormat=DataFormat.TwosComplement)]
        public int TableId
        {
            get
            {
                int? nullable = this._tableId;
                if (!nullable.HasValue)
                {
                    // Every scalar on this table defaults to 0 when unset. A read of 0 can mean
                    // unset or explicitly zero, and the matching Specified flag tells which.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                // Assigning any value, 0 included, sets TableIdSpecified to true and causes the id
                // to be serialized.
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
                // Acts only when the flag really changes. Turning it on stores the value currently
                // read, 0 when unset, and turning it off clears it.
                if (value == !this._tableId.HasValue)
                {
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
        
        [ProtoMember(2, IsRequired=false, Name="diffculty", DataFormat=DataFormat.TwosComplement)]
        public int Diffculty
        {
            get
            {
                int? nullable = this._diffculty;
                if (!nullable.HasValue)
                {
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._diffculty = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool DiffcultySpecified
        {
            get
            {
                return this._diffculty.HasValue;
            }
            set
            {
                if (value == !this._diffculty.HasValue)
                {
                    // As with the other flags, enabling an unset Diffculty stores 0, and disabling
                    // drops whatever was assigned.
                    this._diffculty = value ? new int?(this.Diffculty) : null;
                }
            }
        }
        
        private bool ShouldSerializeDiffculty()
        {
            return this.DiffcultySpecified;
        }

        private void ResetDiffculty()
        {
            this.DiffcultySpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
        public int State
        {
            get
            {
                int? nullable = this._state;
                if (!nullable.HasValue)
                {
                    // State 0 is returned both for an unset field and for an explicit 0.
                    // StateSpecified separates the two cases.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._state = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool StateSpecified
        {
            get
            {
                return this._state.HasValue;
            }
            set
            {
                if (value == !this._state.HasValue)
                {
                    // Enabling a missing state stores 0 so it will be written, and disabling
                    // removes it from output.
                    this._state = value ? new int?(this.State) : null;
                }
            }
        }

        private bool ShouldSerializeState()
        {
            return this.StateSpecified;
        }

        private void ResetState()
        {
            this.StateSpecified = false;
        }
        
        [ProtoMember(4, IsRequired=false, Name="max_players", DataFormat=DataFormat.TwosComplement)]
        public int MaxPlayers
        {
            get
            {
                int? nullable = this._maxPlayers;
                if (!nullable.HasValue)
                {
                    // An unset capacity reads as 0. Nothing here checks the Players count against
                    // it, so the two values can disagree.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._maxPlayers = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool MaxPlayersSpecified
        {
            get
            {
                return this._maxPlayers.HasValue;
            }
            set
            {
                if (value == !this._maxPlayers.HasValue)
                {
                    // Flips the set state only on a change, storing 0 when enabled on an unset
                    // field.
                    this._maxPlayers = value ? new int?(this.MaxPlayers) : null;
                }
            }
        }
        
        private bool ShouldSerializeMaxPlayers()
        {
            return this.MaxPlayersSpecified;
        }

        private void ResetMaxPlayers()
        {
            this.MaxPlayersSpecified = false;
        }

        /// <summary>
        /// A repeated field with no IsRequired or Specified flag. Its presence is simply whether
        /// the list holds entries. Each entry is a nested message encoded with the
        /// PBRobotTablePlayer contract.
        /// </summary>
        [ProtoMember(5, Name="players", DataFormat=DataFormat.Default)]
        public List<PBRobotTablePlayer> Players
        {
            // The getter-only property returns the live list. Adding to or clearing it changes
            // what this table serializes.
            get
            {
                return this._players;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="seattextID", DataFormat=DataFormat.TwosComplement)]
        public int SeattextID
        {
            get
            {
                int? nullable = this._seattextID;
                if (!nullable.HasValue)
                {
                    // An unset SeattextID reads as 0 without being stored, so SeattextIDSpecified
                    // stays false after a read.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._seattextID = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool SeattextIDSpecified
        {
            get
            {
                return this._seattextID.HasValue;
            }
            set
            {
                if (value == !this._seattextID.HasValue)
                {
                    // True on an unset field fixes 0 as an explicit value, false clears it, and
                    // repeating the current state does nothing.
                    this._seattextID = value ? new int?(this.SeattextID) : null;
                }
            }
        }
        
        private bool ShouldSerializeSeattextID()
        {
            return this.SeattextIDSpecified;
        }

        private void ResetSeattextID()
        {
            this.SeattextIDSpecified = false;
        }

        [ProtoMember(7, IsRequired=false, Name="team_robot_num", DataFormat=DataFormat.TwosComplement)]
        public int TeamRobotNum
        {
            get
            {
                int? nullable = this._teamRobotNum;
                if (!nullable.HasValue)
                {
                    // An unset robot count reads as 0. The getter never writes the field, so
                    // reading does not change whether it is serialized.
                    return 0;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._teamRobotNum = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool TeamRobotNumSpecified
        {
            get
            {
                return this._teamRobotNum.HasValue;
            }
            set
            {
                if (value == !this._teamRobotNum.HasValue)
                {
                    // Enabling stores the current value, 0 when unset, and disabling nulls the
                    // field. Only a real change triggers either.
                    this._teamRobotNum = value ? new int?(this.TeamRobotNum) : null;
                }
            }
        }
        
        private bool ShouldSerializeTeamRobotNum()
        {
            return this.TeamRobotNumSpecified;
        }

        private void ResetTeamRobotNum()
        {
            this.TeamRobotNumSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passes the holder by reference so protobuf-net can create it on first use and keep
            // it on this table.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
