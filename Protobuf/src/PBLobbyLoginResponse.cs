/*
 * Defines the protobuf-net contract for a lobby login reply. Besides the cmdDesc/cmd pair at tags
 * 999 and 1, it carries a session id, user status, a nested player record, a list of hero names,
 * phase and server fields, two view-file URLs, guide and prize counters and a heartbeat interval.
 * Each optional scalar or string is kept in a nullable field, where null means "not present". Its
 * getter substitutes a fallback, its setter marks it present, and a
 * Specified/ShouldSerialize/Reset trio lets the serializer and callers test or clear that
 * presence. Fields the contract does not declare are held in an extension object so they survive a
 * decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Protobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PBLobbyLoginResponse")]
    public class PBLobbyLoginResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null in these fields means the value was never set or received. Getters never expose
        /// that null and return a fallback instead, so use the matching Specified property to tell
        /// "sent as 0 or empty" from "absent".
        /// </summary>
        private string _cmdDesc = null;
        private int? _cmd = null;
        private long? _sessionId = null;
        private int? _userStatus = null;
        private PBPlayerInfo _playerInfo = null;
        /// <summary>
        /// Readonly and created with the instance, so FreeHeros is never null. Decoding appends the
        /// repeated tag 5 entries to this same list, and a fresh instance reports an empty list
        /// rather than null.
        /// </summary>
        private readonly List<string> _freeHeros = new List<string>();
        private string _phase = null;
        private int? _gameServerId = null;
        private string _viewFileUrl = null;
        private int? _newPlayerGuide = null;
        private long? _heartbeatStep = null;
        private string _viewFileListUrl = null;
        private int? _prizeDay = null;

        public PBLobbyLoginResponse() { }

        [ProtoBuf.ProtoMember(999, IsRequired = false, Name = "cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Falls back to "cd_lobby_login" while unset. Assigning null through the setter
            // returns the field to unset, and the getter goes back to the fallback.
            get => _cmdDesc ?? "cd_lobby_login";
            set => _cmdDesc = value;
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML serializer output and
        /// property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get => _cmdDesc != null;
            set
            {
                // Acts only when the requested state differs from the current one. With _cmdDesc
                // null, setting true stores the fallback "cd_lobby_login" so it will be written
                // explicitly. With a value present, setting false drops it to null. Setting true
                // on a present value keeps that value.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : null;
            }
        }

        /// <summary>
        /// protobuf-net calls ShouldSerializeX before writing member X, so an unset field is left
        /// off the wire. ResetX clears the field through the Specified setter.
        /// </summary>
        bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        void ResetCmdDesc() => CmdDescSpecified = false;

        /// <summary>
        /// TwosComplement writes plain varints: small non-negative values take one or two bytes,
        /// but a negative value is sign-extended and costs ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 95 while unset. Any assignment, even of 95 itself, marks the field present
            // so it is then encoded.
            get => _cmd ?? 95;
            set => _cmd = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get => _cmd != null;
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        bool ShouldSerializeCmd() => CmdSpecified;
        void ResetCmd() => CmdSpecified = false;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "sessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SessionId
        {
            // Returns 0 when tag 2 is absent, the same as a received 0, so check
            // SessionIdSpecified where the difference matters.
            get => _sessionId ?? default(long);
            set => _sessionId = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SessionIdSpecified
        {
            get => _sessionId != null;
            set
            {
                if (value == (_sessionId == null))
                    _sessionId = value ? SessionId : (long?)null;
            }
        }

        bool ShouldSerializeSessionId() => SessionIdSpecified;
        void ResetSessionId() => SessionIdSpecified = false;

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "userStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UserStatus
        {
            // Returns 0 when absent; UserStatusSpecified separates that from a sent 0.
            get => _userStatus ?? default(int);
            set => _userStatus = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UserStatusSpecified
        {
            get => _userStatus != null;
            set
            {
                if (value == (_userStatus == null))
                    _userStatus = value ? UserStatus : (int?)null;
            }
        }

        bool ShouldSerializeUserStatus() => UserStatusSpecified;
        void ResetUserStatus() => UserStatusSpecified = false;

        /// <summary>
        /// No Specified pair here: null itself marks the nested message as absent. There is no
        /// fallback object, so callers must check for null before reading its members.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "player_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PBPlayerInfo PlayerInfo
        {
            get => _playerInfo;
            set => _playerInfo = value;
        }

        [ProtoBuf.ProtoMember(5, Name = "free_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> FreeHeros => _freeHeros;

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "phase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Phase
        {
            // Unset string fields read as the empty string, so an empty Phase can mean either
            // absent or sent empty. PhaseSpecified tells them apart.
            get => _phase ?? "";
            set => _phase = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PhaseSpecified
        {
            get => _phase != null;
            set
            {
                // Same toggle as CmdDescSpecified. Turning it on while unset stores "" explicitly,
                // so an empty phase is then encoded.
                if (value == (_phase == null))
                    _phase = value ? Phase : null;
            }
        }

        bool ShouldSerializePhase() => PhaseSpecified;
        void ResetPhase() => PhaseSpecified = false;

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "gameServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameServerId
        {
            // Returns 0 when tag 7 is absent.
            get => _gameServerId ?? default(int);
            set => _gameServerId = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameServerIdSpecified
        {
            get => _gameServerId != null;
            set
            {
                if (value == (_gameServerId == null))
                    _gameServerId = value ? GameServerId : (int?)null;
            }
        }

        bool ShouldSerializeGameServerId() => GameServerIdSpecified;
        void ResetGameServerId() => GameServerIdSpecified = false;

        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "viewFileUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ViewFileUrl
        {
            // Reads "" when unset. The same null-versus-empty rule applies to ViewFileListUrl at
            // tag 11.
            get => _viewFileUrl ?? "";
            set => _viewFileUrl = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ViewFileUrlSpecified
        {
            get => _viewFileUrl != null;
            set
            {
                if (value == (_viewFileUrl == null))
                    _viewFileUrl = value ? ViewFileUrl : null;
            }
        }

        bool ShouldSerializeViewFileUrl() => ViewFileUrlSpecified;
        void ResetViewFileUrl() => ViewFileUrlSpecified = false;

        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "newPlayerGuide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NewPlayerGuide
        {
            // Returns 0 when tag 9 is absent.
            get => _newPlayerGuide ?? default(int);
            set => _newPlayerGuide = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewPlayerGuideSpecified
        {
            get => _newPlayerGuide != null;
            set
            {
                if (value == (_newPlayerGuide == null))
                    _newPlayerGuide = value ? NewPlayerGuide : (int?)null;
            }
        }

        bool ShouldSerializeNewPlayerGuide() => NewPlayerGuideSpecified;
        void ResetNewPlayerGuide() => NewPlayerGuideSpecified = false;

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "heartbeat_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HeartbeatStep
        {
            // Fallback 60000 while unset. Unlike the other numeric fields here, the default is not
            // 0, so a reply without tag 10 still yields a non-zero interval.
            get => _heartbeatStep ?? 60000L;
            set => _heartbeatStep = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HeartbeatStepSpecified
        {
            get => _heartbeatStep != null;
            set
            {
                // Turning this on while unset stores 60000, the getter's fallback, not 0.
                if (value == (_heartbeatStep == null))
                    _heartbeatStep = value ? HeartbeatStep : (long?)null;
            }
        }

        bool ShouldSerializeHeartbeatStep() => HeartbeatStepSpecified;
        void ResetHeartbeatStep() => HeartbeatStepSpecified = false;

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "viewFileListUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ViewFileListUrl
        {
            get => _viewFileListUrl ?? "";
            set => _viewFileListUrl = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ViewFileListUrlSpecified
        {
            get => _viewFileListUrl != null;
            set
            {
                if (value == (_viewFileListUrl == null))
                    _viewFileListUrl = value ? ViewFileListUrl : null;
            }
        }

        bool ShouldSerializeViewFileListUrl() => ViewFileListUrlSpecified;
        void ResetViewFileListUrl() => ViewFileListUrlSpecified = false;

        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "prizeDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PrizeDay
        {
            // Returns 0 when tag 12 is absent.
            get => _prizeDay ?? default(int);
            set => _prizeDay = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PrizeDaySpecified
        {
            get => _prizeDay != null;
            set
            {
                if (value == (_prizeDay == null))
                    _prizeDay = value ? PrizeDay : (int?)null;
            }
        }

        bool ShouldSerializePrizeDay() => PrizeDaySpecified;
        void ResetPrizeDay() => PrizeDaySpecified = false;
        /// <summary>
        /// Holds fields read from the wire whose tags this contract does not declare. It stays null
        /// until requested with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation that delegates to Extensible.GetExtensionObject.
        /// That call returns the stored extension and, when createIfMissing is true and none exists
        /// yet, creates one and stores it through the ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
