namespace Protobuf {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Carries a list of room summaries plus the shared cmd/cmdDesc header; it is the only class
    /// here with a repeated field, at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBGameRoomOverviewResponse")]
    public class PBGameRoomOverviewResponse : IExtensible {

        /// <summary>
        /// Created once and never replaced, since the property has no setter; protobuf-net appends
        /// decoded rows to this same list, so RoomOverview is never null and is simply empty when
        /// tag 2 is absent.
        /// </summary>
        private readonly List<PBGameRoomOverview> _roomOverview = new List<PBGameRoomOverview>();
        private string _cmdDesc;
        /// <summary>
        /// Null means cmd was neither assigned locally nor read from the wire; the Cmd getter turns
        /// null into this class's default of 115 (0x73).
        /// </summary>
        private int? _cmd;
        /// <summary>
        /// Holds any fields whose tags this contract does not declare; allocated on demand by
        /// Extensible.GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Parameterless constructor the serializer uses to create instances before filling fields;
        /// the list initializer has already run by then.
        /// </summary>
        public PBGameRoomOverviewResponse() {
        }

        /// <summary>
        /// Reading CmdDesc never yields null, because an unset value reads as the default text;
        /// callers cannot tell set from unset through this property and must check
        /// CmdDescSpecified.
        /// </summary>
        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "cd_game_room_overview");
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML output and designer property
        /// grids, while protobuf-net still uses the *Specified name pattern to decide whether
        /// cmdDesc is written.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get
            {
                return (this._cmdDesc != null);
            }
            set
            {
                // Acts only when the requested state differs from the current one. Setting true
                // while _cmdDesc is null stores the default text "cd_game_room_overview", so the
                // field becomes explicitly present. Setting false while a value exists clears it
                // to null. Any other combination leaves the field untouched.
                if (value == (null == this._cmdDesc))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        /// <summary>
        /// Found by its ShouldSerialize name pattern; returning false keeps tag 999 out of the
        /// output when no description was assigned or read.
        /// </summary>
        private bool ShouldSerializeCmdDesc()
        {
            return this.CmdDescSpecified;
        }

        /// <summary>
        /// Reset counterpart: dropping the stored text makes the getter fall back to its default
        /// again and removes the tag from the next write.
        /// </summary>
        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint without zigzag, so a negative cmd costs
        /// ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                // With _cmd unset this yields 115. Assigning 115 explicitly reads the same, but it
                // makes CmdSpecified true, so the tag is then written.
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x73);
            }
            set
            {
                this._cmd = value;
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
                // Setting true on an empty field copies the current default, 115, into _cmd;
                // setting false on a filled one nulls it; a request that matches the present state
                // does nothing.
                if (value == !this._cmd.HasValue)
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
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
        /// As a repeated field, each list element is written as its own tag 2 entry, and an empty
        /// list writes nothing at all.
        /// </summary>
        [ProtoMember(2, Name=@"room_overview", DataFormat=DataFormat.Default)]
        public List<PBGameRoomOverview> RoomOverview
        {
            get
            {
                // Returns the live list, so callers add or clear entries in place rather than
                // assigning a new list.
                return this._roomOverview;
            }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference;
        /// createIfMissing decides whether an empty extension store is allocated on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// One row of RoomOverview, with four required fields and no cmd header. The tags run
        /// room_name 1, game_size 2, player_count 3 and desc 4, regardless of the order in which
        /// the properties are declared.
        /// </summary>
        [Serializable, ProtoContract(Name=@"PBGameRoomOverview")]
        public class PBGameRoomOverview : IExtensible {

            private string _desc;
            private IExtension extensionObject;
            /// <summary>
            /// Value-type fields start at 0, so a row built without setting GameSize or PlayerCount
            /// still sends 0 for each, because both tags are required.
            /// </summary>
            private int _gameSize;
            private int _playerCount;
            private string _roomName;
            
            public PBGameRoomOverview() {
            }

            /// <summary>
            /// Unlike the optional strings elsewhere in this file, Desc has no fallback: it reads
            /// as null until it is assigned or deserialized.
            /// </summary>
            [ProtoMember(4, IsRequired=true, Name=@"desc", DataFormat=DataFormat.Default)]
            public string Desc
            {
                get
                {
                    return this._desc;
                }
                set
                {
                    this._desc = value;
                }
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            /// <summary>
            /// Required, so a zero size is written rather than skipped as a default.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name=@"game_size", DataFormat=DataFormat.TwosComplement)]
            public int GameSize
            {
                get
                {
                    return this._gameSize;
                }
                set
                {
                    this._gameSize = value;
                }
            }

            [ProtoMember(3, IsRequired=true, Name=@"player_count", DataFormat=DataFormat.TwosComplement)]
            public int PlayerCount
            {
                get
                {
                    return this._playerCount;
                }
                set
                {
                    this._playerCount = value;
                }
            }

            /// <summary>
            /// Tag 1 even though it is declared last; the tag, not the source order, identifies the
            /// field to any other protobuf reader.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name=@"room_name", DataFormat=DataFormat.Default)]
            public string RoomName
            {
                get
                {
                    return this._roomName;
                }
                set
                {
                    this._roomName = value;
                }
            }
        }
    }
    /// <summary>
    /// Header-only message: apart from extensions it carries nothing but cmd and cmdDesc, whose
    /// defaults are 116 and "re_game_room_overview".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBGameRoomOverviewRequest")]
    public class PBGameRoomOverviewRequest : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBGameRoomOverviewRequest() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                // Request classes here default to texts beginning "re_" and response classes to
                // texts beginning "cd_"; the text is sent only when it is explicitly present.
                return (this._cmdDesc ?? "re_game_room_overview");
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get
            {
                return (this._cmdDesc != null);
            }
            set
            {
                if (value == (null == this._cmdDesc))
                {
                    this._cmdDesc = value ? this.CmdDesc : null;
                }
            }
        }

        /// <summary>
        /// Skips tag 999 unless a description was set or received, so most requests go out with the
        /// cmd tag alone, or with no tags at all.
        /// </summary>
        private bool ShouldSerializeCmdDesc()
        {
            return this.CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            this.CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                // Falls back to 116 (0x74), one above the overview response's 115.
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x74);
            }
            set
            {
                this._cmd = value;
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
                if (value == !this._cmd.HasValue)
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        private bool ShouldSerializeCmd()
        {
            return this.CmdSpecified;
        }

        private void ResetCmd()
        {
            // After ResetCmd the getter reports 116 again and tag 1 is omitted on the next write.
            this.CmdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Header-only like the overview request; its defaults are 117 (0x75) and "re_cancel_match".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBCancelMatchRequest")]
    public class PBCancelMatchRequest : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBCancelMatchRequest() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "re_cancel_match");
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
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x75);
            }
            set
            {
                this._cmd = value;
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
                    this._cmd = value ? new int?(this.Cmd) : null;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Header-only; its defaults are 118 (0x76) and "re_leave_game".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBLeaveGameRequest")]
    public class PBLeaveGameRequest : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBLeaveGameRequest() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "re_leave_game");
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
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x76);
            }
            set
            {
                this._cmd = value;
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
                if (value == !this._cmd.HasValue)
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        /// <summary>
        /// Tag 1 is written only when _cmd holds a value; a reader using this class then gets 118
        /// back from the getter anyway.
        /// </summary>
        private bool ShouldSerializeCmd()
        {
            return this.CmdSpecified;
        }

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Adds one optional string at tag 2 to the header; cmd defaults to 119 (0x77) and cmdDesc to
    /// "cd_leave_game".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBLeaveGameResponse")]
    public class PBLeaveGameResponse : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// Null marks f_name as absent, while the empty string counts as a present value.
        /// </summary>
        private string _fName;
        private IExtension extensionObject;

        public PBLeaveGameResponse() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "cd_leave_game");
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
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x77);
            }
            set
            {
                this._cmd = value;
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
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        /// <summary>
        /// Assigning Cmd, even to 119, is enough for this to return true and put tag 1 in the
        /// output.
        /// </summary>
        private bool ShouldSerializeCmd()
        {
            return this.CmdSpecified;
        }

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name=@"f_name", DataFormat=DataFormat.Default)]
        public string FName
        {
            get
            {
                // Null reads as "", so an absent f_name and an explicitly empty one look alike
                // here. FNameSpecified tells them apart, and assigning "" sends the tag with zero
                // length.
                return (this._fName ?? "");
            }
            set
            {
                this._fName = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool FNameSpecified
        {
            get
            {
                return (this._fName != null);
            }
            set
            {
                // Setting true on a null field stores "", which forces an empty tag 2 to be sent;
                // setting false discards any stored name.
                if (value == (null == this._fName))
                {
                    this._fName = value ? this.FName : null;
                }
            }
        }

        /// <summary>
        /// Keeps tag 2 out of the output when no name is present.
        /// </summary>
        private bool ShouldSerializeFName()
        {
            return this.FNameSpecified;
        }

        private void ResetFName()
        {
            // Returns f_name to the absent state, after which FName reads as "" again.
            this.FNameSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Header plus an optional camp string at tag 2; cmd defaults to 120 (0x78) and cmdDesc to
    /// "re_select_camp".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBSelectCampRequest")]
    public class PBSelectCampRequest : IExtensible {

        private string _camp;
        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBSelectCampRequest() {
        }

        [ProtoMember(2, IsRequired=false, Name=@"camp", DataFormat=DataFormat.Default)]
        public string Camp
        {
            get
            {
                // Same empty-string fallback as FName: CampSpecified tells an explicitly sent ""
                // apart from an absent camp.
                return (this._camp ?? "");
            }
            set
            {
                this._camp = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CampSpecified
        {
            get
            {
                return (this._camp != null);
            }
            set
            {
                if (value == (null == this._camp))
                {
                    this._camp = value ? this.Camp : null;
                }
            }
        }

        /// <summary>
        /// Gates tag 2 exactly as the flag above does, so toggling CampSpecified directly controls
        /// whether camp is written.
        /// </summary>
        private bool ShouldSerializeCamp()
        {
            return this.CampSpecified;
        }

        private void ResetCamp()
        {
            this.CampSpecified = false;
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "re_select_camp");
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get
            {
                return (this._cmdDesc != null);
            }
            set
            {
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 120);
            }
            set
            {
                this._cmd = value;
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
                    this._cmd = value ? new int?(this.Cmd) : null;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response carrying an optional name (tag 2), camp (tag 3) and nested PBUserGameData (tag 4)
    /// besides the header; cmd defaults to 121 (0x79) and cmdDesc to "cd_select_camp".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBSelectCampResponse")]
    public class PBSelectCampResponse : IExtensible {

        private string _camp;
        /// <summary>
        /// The only reference field in this file without a *Specified flag; here null itself marks
        /// tag 4 as absent.
        /// </summary>
        private PBUserGameData _data;
        private string _name;
        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBSelectCampResponse() {
        }

        [ProtoMember(3, IsRequired=false, Name=@"camp", DataFormat=DataFormat.Default)]
        public string Camp
        {
            get
            {
                return (this._camp ?? "");
            }
            set
            {
                this._camp = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CampSpecified
        {
            get
            {
                return (this._camp != null);
            }
            set
            {
                if (value == (null == this._camp))
                {
                    this._camp = value ? this.Camp : null;
                }
            }
        }

        private bool ShouldSerializeCamp()
        {
            return this.CampSpecified;
        }

        private void ResetCamp()
        {
            this.CampSpecified = false;
        }

        /// <summary>
        /// DefaultValue(null) together with the plain getter means nothing is written for tag 4
        /// until Data is assigned, and readers must null-check the result.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(4, IsRequired=false, Name=@"data", DataFormat=DataFormat.Default)]
        public PBUserGameData Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        /// <summary>
        /// Reads the Name property declared further down; its "" fallback is the value stored when
        /// this flag is set true on an absent name.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public bool NameSpecified
        {
            get
            {
                return (this._name != null);
            }
            set
            {
                if (value == (null == this._name))
                {
                    this._name = value ? this.Name : null;
                }
            }
        }

        private bool ShouldSerializeName()
        {
            return this.NameSpecified;
        }

        private void ResetName()
        {
            this.NameSpecified = false;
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
                if (value == (null == this._cmdDesc))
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
                    // Switching this on from the empty state stores 121 in _cmd.
                    this._cmd = value ? new int?(this.Cmd) : null;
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
        /// Tag numbers are scoped to each message, so camp is tag 2 in the request but tag 3 here,
        /// where name takes tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name=@"name", DataFormat=DataFormat.Default)]
        public string Name
        {
            get
            {
                return (this._name ?? "");
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Listed after Name but still tag 999; it reads "cd_select_camp" when unset.
        /// </summary>
        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "cd_select_camp");
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Declared after the interface method, but it still uses tag 1 like every other header in
        /// this file.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                // Returns the stored value even when that value is 0; only a null _cmd triggers
                // the 121 fallback.
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x79);
            }
            set
            {
                this._cmd = value;
            }
        }
    }

    /// <summary>
    /// Header-only; its defaults are 122 (0x7a) and "re_select_camp_ready".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBSelectCampReadyRequest")]
    public class PBSelectCampReadyRequest : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBSelectCampReadyRequest() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "re_select_camp_ready");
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
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x7a);
            }
            set
            {
                this._cmd = value;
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
                    this._cmd = value ? new int?(this.Cmd) : null;
                }
            }
        }

        /// <summary>
        /// Omits tag 1 unless a value was set or received; a reader using this class then sees 122
        /// from the getter.
        /// </summary>
        private bool ShouldSerializeCmd()
        {
            return this.CmdSpecified;
        }

        private void ResetCmd()
        {
            this.CmdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Header-only; its defaults are 123 (0x7b) and "re_create_offline_match".
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBCreateOfflineMatchRequest")]
    public class PBCreateOfflineMatchRequest : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        private IExtension extensionObject;

        public PBCreateOfflineMatchRequest() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                return (this._cmdDesc ?? "re_create_offline_match");
            }
            set
            {
                this._cmdDesc = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool CmdDescSpecified
        {
            get
            {
                return (this._cmdDesc != null);
            }
            set
            {
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x7b);
            }
            set
            {
                this._cmd = value;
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
                    // Materialises 123 when the flag is raised on an unset cmd, so the default
                    // then travels explicitly.
                    this._cmd = value ? new int?(this.Cmd) : null;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Header plus a required bool at tag 2; cmd defaults to 124 (0x7c).
    /// </summary>
    [Serializable, ProtoContract(Name=@"PBCreateGameResponse")]
    public class PBCreateGameResponse : IExtensible {

        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// Starts as false, and because Success is required, that false is still written.
        /// </summary>
        private bool _success;
        private IExtension extensionObject;

        public PBCreateGameResponse() {
        }

        [ProtoMember(0x3e7, IsRequired=false, Name=@"cmdDesc", DataFormat=DataFormat.Default)]
        public string CmdDesc
        {
            get
            {
                // The default text here does not follow the class name; it is
                // "cd_create_offline_match".
                return (this._cmdDesc ?? "cd_create_offline_match");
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
                if (value == (null == this._cmdDesc))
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

        [ProtoMember(1, IsRequired=false, Name=@"cmd", DataFormat=DataFormat.TwosComplement)]
        public int Cmd
        {
            get
            {
                int? nullable = this._cmd;
                return (nullable.HasValue ? nullable.GetValueOrDefault() : 0x7c);
            }
            set
            {
                this._cmd = value;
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
                if (value == !this._cmd.HasValue)
                {
                    this._cmd = value ? new int?(this.Cmd) : null;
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
        /// Required and without a Specified companion, so every serialized instance includes tag 2
        /// as a varint of 0 or 1.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name=@"success", DataFormat=DataFormat.Default)]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        /// <summary>
        /// Same extension store as the other classes; unknown tags read into this message are kept
        /// here rather than dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
