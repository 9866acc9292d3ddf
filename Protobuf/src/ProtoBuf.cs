/*
 * Declares four protobuf-net message contracts that map C# properties to numbered protobuf fields
 * for binary encoding and decoding. Most members keep their value in a nullable or reference
 * backing field, where null means the field is absent. The getter substitutes a fallback value,
 * and a Specified property, a ShouldSerialize method and a Reset method let the serializer skip
 * absent fields and let callers clear them. Every class carries field 1 and field 999 with
 * class-specific fallbacks, plus an extension slot for fields the class does not declare. State is
 * per instance and no call order is required.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Protobuf
{

    /// <summary>
    /// Response message whose payload, beyond the two common fields, is one optional integer at
    /// field 2. The contract Name fixes the message name used in schema output, while the binary
    /// form depends on field numbers alone.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBLoginPrizeResponse")]
    public class PBLoginPrizeResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the field was never set or was cleared. The getter and CmdDescSpecified both
        /// read this field, so assigning null through the property makes the field absent again.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Field 999 needs a two-byte key: (999 &lt;&lt; 3) | 2 = 7994, which exceeds 127 and so
        /// takes two varint bytes, whereas fields 1 to 15 fit their key in one byte. Changing the
        /// number breaks compatibility with existing payloads; changing Name does not affect the
        /// binary form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // When unset, the getter reports the literal, yet ShouldSerializeCmdDesc returns
            // false, so the literal is not written. After decoding a payload without field 999,
            // this getter still returns the literal.
            get { return _cmdDesc ?? "cd_get_login_prize"; }
            set { _cmdDesc = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of XML serialization output and Browsable(false) hides it
        /// from property grids. It has no ProtoMember, so protobuf-net does not encode it as a
        /// field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            // The guard acts only when the requested state differs from the current one. Trace:
            // with _cmdDesc null, setting true compares true == true and stores the getter's
            // fallback literal, making it explicit and written. Setting true again compares true
            // == false and leaves the stored text untouched. Setting false on a stored value nulls
            // it.
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds these private ShouldSerialize and Reset methods by name. Returning
        /// false here keeps field 999 out of the output, and Reset returns the member to the absent
        /// state.
        /// </summary>
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;


        private int? _cmd;
        /// <summary>
        /// TwosComplement writes a plain varint. Small non-negative values take one byte, but a
        /// negative int is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 231 but is not written. For example, a fresh instance reports Cmd 231
            // with CmdSpecified false, and encoding it emits no field 1 at all.
            get { return _cmd ?? 231; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Setting CmdSpecified to true on a fresh instance stores 231 into _cmd, which makes
            // field 1 part of the output with that value.
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;


        private int? _prizeDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"prize_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PrizeDay
        {
            // A stored 0 and an absent value both read back as 0 here. Only PrizeDaySpecified
            // tells them apart, and only the stored 0 is encoded as field 2.
            get { return _prizeDay ?? default(int); }
            set { _prizeDay = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PrizeDaySpecified
        {
            get { return _prizeDay != null; }
            set { if (value == (_prizeDay == null)) _prizeDay = value ? PrizeDay : (int?)null; }
        }
        private bool ShouldSerializePrizeDay() => PrizeDaySpecified;
        /// <summary>
        /// Clears the stored value, so a later read yields 0 and field 2 is omitted from the
        /// output.
        /// </summary>
        private void ResetPrizeDay() => PrizeDaySpecified = false;


        /// <summary>
        /// Holds fields from decoded input that this contract does not declare, so protobuf-net can
        /// write them again when the instance is re-encoded. It stays null until the library asks
        /// for it to be created.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. With createIfMissing false it returns the current slot, which may be null;
        /// with true the helper allocates storage into extensionObject through the ref argument.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response with one required text field at 2 and optional integer and text fields numbered 3
    /// through 14, all following the same absent-when-null scheme as the other contracts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBUpdatePlayerStateResponse")]
    public class PBUpdatePlayerStateResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_update_player_state"; }
            set { _cmdDesc = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;


        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Falls back to 86 when unset. Like the other fallbacks, this value is not emitted
            // unless it is stored explicitly.
            get { return _cmd ?? 86; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;


        /// <summary>
        /// Plain string with no Specified or ShouldSerialize companion, so the getter returns null
        /// when nothing was assigned. This differs from the optional text fields, which fall back
        /// to an empty string.
        /// </summary>
        private string _uid;
        /// <summary>
        /// IsRequired marks field 2 as mandatory in the contract, which protobuf-net reflects as a
        /// required field in schema output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private int? _onLine;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"onLine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OnLine
        {
            // Stored as an int rather than a bool, so any integer value round-trips. An explicit 0
            // is told apart from absence only through OnLineSpecified.
            get { return _onLine ?? default(int); }
            set { _onLine = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OnLineSpecified
        {
            get { return _onLine != null; }
            set { if (value == (_onLine == null)) _onLine = value ? OnLine : (int?)null; }
        }
        private bool ShouldSerializeOnLine() => OnLineSpecified;
        private void ResetOnLine() => OnLineSpecified = false;


        /// <summary>
        /// Fields 4, 5 and 10 are separate integers with distinct field numbers. Swapping their
        /// numbers would move values between these properties when reading payloads encoded with
        /// the old numbering.
        /// </summary>
        private int? _gatewayServerId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gatewayServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GatewayServerId
        {
            get { return _gatewayServerId ?? default(int); }
            set { _gatewayServerId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GatewayServerIdSpecified
        {
            get { return _gatewayServerId != null; }
            set { if (value == (_gatewayServerId == null)) _gatewayServerId = value ? GatewayServerId : (int?)null; }
        }
        private bool ShouldSerializeGatewayServerId() => GatewayServerIdSpecified;
        private void ResetGatewayServerId() => GatewayServerIdSpecified = false;


        private int? _gameServerId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gameServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameServerId
        {
            get { return _gameServerId ?? default(int); }
            set { _gameServerId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameServerIdSpecified
        {
            get { return _gameServerId != null; }
            set { if (value == (_gameServerId == null)) _gameServerId = value ? GameServerId : (int?)null; }
        }
        private bool ShouldSerializeGameServerId() => GameServerIdSpecified;
        private void ResetGameServerId() => GameServerIdSpecified = false;


        private string _gameId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GameId
        {
            // Unset text reads as an empty string, so reading GameId cannot distinguish absence
            // from an explicit empty value. For example, GameId = "" makes GameIdSpecified true
            // and writes a zero-length field 6, while GameId = null removes it.
            get { return _gameId ?? ""; }
            set { _gameId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameIdSpecified
        {
            get { return _gameId != null; }
            // Turning this on from the absent state stores the empty string returned by the
            // getter, producing an explicit zero-length field 6.
            set { if (value == (_gameId == null)) _gameId = value ? GameId : (string)null; }
        }
        private bool ShouldSerializeGameId() => GameIdSpecified;
        private void ResetGameId() => GameIdSpecified = false;


        private int? _state;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _state ?? default(int); }
            set { _state = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StateSpecified
        {
            get { return _state != null; }
            set { if (value == (_state == null)) _state = value ? State : (int?)null; }
        }
        private bool ShouldSerializeState() => StateSpecified;
        private void ResetState() => StateSpecified = false;


        private int? _gameType;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameType
        {
            get { return _gameType ?? default(int); }
            set { _gameType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameTypeSpecified
        {
            get { return _gameType != null; }
            set { if (value == (_gameType == null)) _gameType = value ? GameType : (int?)null; }
        }
        private bool ShouldSerializeGameType() => GameTypeSpecified;
        private void ResetGameType() => GameTypeSpecified = false;


        private string _selectedHero;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"selectedHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SelectedHero
        {
            get { return _selectedHero ?? ""; }
            set { _selectedHero = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SelectedHeroSpecified
        {
            get { return _selectedHero != null; }
            set { if (value == (_selectedHero == null)) _selectedHero = value ? SelectedHero : (string)null; }
        }
        private bool ShouldSerializeSelectedHero() => SelectedHeroSpecified;
        private void ResetSelectedHero() => SelectedHeroSpecified = false;


        private int? _gameGateWayId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"gameGateWayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameGateWayId
        {
            get { return _gameGateWayId ?? default(int); }
            set { _gameGateWayId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameGateWayIdSpecified
        {
            get { return _gameGateWayId != null; }
            set { if (value == (_gameGateWayId == null)) _gameGateWayId = value ? GameGateWayId : (int?)null; }
        }
        private bool ShouldSerializeGameGateWayId() => GameGateWayIdSpecified;
        private void ResetGameGateWayId() => GameGateWayIdSpecified = false;


        private string _gamePhase;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"gamePhase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GamePhase
        {
            // Carried as text rather than an integer, so any string value round-trips unchanged
            // through field 11.
            get { return _gamePhase ?? ""; }
            set { _gamePhase = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GamePhaseSpecified
        {
            get { return _gamePhase != null; }
            set { if (value == (_gamePhase == null)) _gamePhase = value ? GamePhase : (string)null; }
        }
        private bool ShouldSerializeGamePhase() => GamePhaseSpecified;
        private void ResetGamePhase() => GamePhaseSpecified = false;


        private int? _gameCanWatch;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"gameCanWatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameCanWatch
        {
            get { return _gameCanWatch ?? default(int); }
            set { _gameCanWatch = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameCanWatchSpecified
        {
            get { return _gameCanWatch != null; }
            set { if (value == (_gameCanWatch == null)) _gameCanWatch = value ? GameCanWatch : (int?)null; }
        }
        private bool ShouldSerializeGameCanWatch() => GameCanWatchSpecified;
        private void ResetGameCanWatch() => GameCanWatchSpecified = false;


        private string _watchingGameId;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"watchingGameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string WatchingGameId
        {
            // Fields 13 and 14 are independent strings; setting or clearing one does not change
            // the other.
            get { return _watchingGameId ?? ""; }
            set { _watchingGameId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WatchingGameIdSpecified
        {
            get { return _watchingGameId != null; }
            set { if (value == (_watchingGameId == null)) _watchingGameId = value ? WatchingGameId : (string)null; }
        }
        private bool ShouldSerializeWatchingGameId() => WatchingGameIdSpecified;
        private void ResetWatchingGameId() => WatchingGameIdSpecified = false;


        private string _liveWatchingGameId;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"liveWatchingGameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LiveWatchingGameId
        {
            get { return _liveWatchingGameId ?? ""; }
            set { _liveWatchingGameId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LiveWatchingGameIdSpecified
        {
            get { return _liveWatchingGameId != null; }
            set { if (value == (_liveWatchingGameId == null)) _liveWatchingGameId = value ? LiveWatchingGameId : (string)null; }
        }
        private bool ShouldSerializeLiveWatchingGameId() => LiveWatchingGameIdSpecified;
        private void ResetLiveWatchingGameId() => LiveWatchingGameIdSpecified = false;


        /// <summary>
        /// Extension storage belongs to each message instance. Unknown fields read into one object
        /// are not shared with any other instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request message whose fields 2 to 6 are all optional strings. Each falls back to an empty
    /// string and is left out of the output while absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBLoginRequest")]
    public class PBLoginRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_login"; }
            set { _cmdDesc = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;


        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // The fallback 87 applies only while _cmd is null. Decoding a payload that carries
            // field 1 overwrites it with the encoded value.
            get { return _cmd ?? 87; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;


        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? Name : (string)null; }
        }
        private bool ShouldSerializeName() => NameSpecified;
        private void ResetName() => NameSpecified = false;


        /// <summary>
        /// Only the number 3 reaches the binary wire form, so renaming the property or its Name
        /// keeps payloads compatible; the Name appears in schema output.
        /// </summary>
        private string _tocken;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tocken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Tocken
        {
            get { return _tocken ?? ""; }
            set { _tocken = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TockenSpecified
        {
            get { return _tocken != null; }
            set { if (value == (_tocken == null)) _tocken = value ? Tocken : (string)null; }
        }
        private bool ShouldSerializeTocken() => TockenSpecified;
        private void ResetTocken() => TockenSpecified = false;


        private string _deviceType;
        /// <summary>
        /// The Name is snake_case while the property is PascalCase. The mismatch does not affect
        /// binary encoding, which identifies this member by field number 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"device_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeviceType
        {
            get { return _deviceType ?? ""; }
            set { _deviceType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeviceTypeSpecified
        {
            get { return _deviceType != null; }
            set { if (value == (_deviceType == null)) _deviceType = value ? DeviceType : (string)null; }
        }
        private bool ShouldSerializeDeviceType() => DeviceTypeSpecified;
        private void ResetDeviceType() => DeviceTypeSpecified = false;


        private string _channelId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChannelId
        {
            get { return _channelId ?? ""; }
            set { _channelId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChannelIdSpecified
        {
            get { return _channelId != null; }
            set { if (value == (_channelId == null)) _channelId = value ? ChannelId : (string)null; }
        }
        private bool ShouldSerializeChannelId() => ChannelIdSpecified;
        private void ResetChannelId() => ChannelIdSpecified = false;


        /// <summary>
        /// Field 6 is the highest declared in this class. Input fields numbered outside 1 to 6 and
        /// 999 land in the extension slot instead of a property.
        /// </summary>
        private string _userId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"user_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserId
        {
            get { return _userId ?? ""; }
            set { _userId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UserIdSpecified
        {
            get { return _userId != null; }
            set { if (value == (_userId == null)) _userId = value ? UserId : (string)null; }
        }
        private bool ShouldSerializeUserId() => UserIdSpecified;
        private void ResetUserId() => UserIdSpecified = false;


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request declaring the first three fields of the preceding request, with identical numbers,
    /// types and formats but its own fallbacks for fields 1 and 999. Bytes produced by either class
    /// decode into the other, and fields 4 to 6 of the larger class are kept here as extension
    /// data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBLoginQueryOnlineRequest")]
    public class PBLoginQueryOnlineRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_login_online"; }
            set { _cmdDesc = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;


        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Unset reads as 88, so the two request types report different Cmd values for an empty
            // payload even though field 1 is encoded identically.
            get { return _cmd ?? 88; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;


        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? Name : (string)null; }
        }
        private bool ShouldSerializeName() => NameSpecified;
        private void ResetName() => NameSpecified = false;


        private string _tocken;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tocken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Tocken
        {
            get { return _tocken ?? ""; }
            set { _tocken = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TockenSpecified
        {
            get { return _tocken != null; }
            set { if (value == (_tocken == null)) _tocken = value ? Tocken : (string)null; }
        }
        private bool ShouldSerializeTocken() => TockenSpecified;
        private void ResetTocken() => TockenSpecified = false;


        /// <summary>
        /// Same lazy extension slot as the other contracts. For this type, it is the only place
        /// that keeps undeclared fields from decoded input.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
