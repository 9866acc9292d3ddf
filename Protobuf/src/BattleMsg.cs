/*
 * Maps message classes onto protobuf fields through protobuf-net attributes, so a ProtoBuf
 * serializer can turn each instance into tagged wire fields and build instances back from them.
 * Optional scalars and strings live in nullable backing fields, which lets each class track
 * whether a value was set separately from the value itself. The matching Specified,
 * ShouldSerialize and Reset members expose that presence to serializers. PBClientMsg entries are
 * carried inside the two lists of PBGameViewResponse, while most other classes pair a numeric cmd
 * having a fixed fallback with a cmdDesc text at tag 999. State is held only per instance, and no
 * call order is required.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Protobuf
{
    #region Messages

    /// <summary>
    /// Wraps one PBMessage with a required timestamp and an optional frame number, and is the
    /// element type of the lists in PBGameViewResponse.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBClientMsg")]
    public class PBClientMsg : IExtensible
    {
        /// <summary>
        /// Nullable so that an absent frame can be told apart from frame 0; null means the field is
        /// left off the wire.
        /// </summary>
        private long? _frame;

        /// <summary>
        /// Plain long with no presence tracking, because tag 2 is marked required and is always
        /// written.
        /// </summary>
        private long _timestamp;
        private PBMessage _msg;

        /// <summary>
        /// Holds fields the reader did not recognise, so they are written back out on a later
        /// serialize; it is created lazily through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding, so small negatives
        /// stay short: -1 becomes 1, 1 becomes 2 and -2 becomes 3. The getter folds null to 0, so
        /// Frame alone cannot tell a missing frame from frame 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"frame", DataFormat = DataFormat.ZigZag)]
        public long Frame
        {
            get { return _frame ?? default(long); }
            set { _frame = value; }
        }

        /// <summary>
        /// Presence flag for Frame, hidden from property grids and from XmlSerializer output by the
        /// two attributes.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool FrameSpecified
        {
            get { return _frame != null; }
            set
            {
                // Writes only when the requested state differs from the current one. Setting true
                // while unset stores the getter's fallback (0), making the value explicit. Setting
                // false while set drops it back to null. Setting true while already set keeps the
                // existing value.
                if (value == (_frame == null))
                    _frame = value ? Frame : (long?)null;
            }
        }

        /// <summary>
        /// protobuf-net looks for ShouldSerialize-named methods by reflection to decide whether to
        /// write a member, so the method can stay private.
        /// </summary>
        private bool ShouldSerializeFrame()
        {
            return FrameSpecified;
        }

        /// <summary>
        /// Follows the System.ComponentModel Reset naming pattern and returns the field to the
        /// unset state through the Specified setter.
        /// </summary>
        private void ResetFrame()
        {
            FrameSpecified = false;
        }

        /// <summary>
        /// IsRequired makes the value go on the wire even when it is 0, which is why it has no
        /// Specified pair.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"timestamp", DataFormat = DataFormat.ZigZag)]
        public long Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        /// <summary>
        /// Embedded message written length-prefixed under tag 3; the field is required, and the
        /// getter returns whatever was assigned, null included.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"msg", DataFormat = DataFormat.Default)]
        public PBMessage Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// The explicit interface implementation keeps this off the public surface.
        /// Extensible.GetExtensionObject creates the store on first use only when createIfMissing
        /// is true; otherwise it hands back the current field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    


    /// <summary>
    /// Bundles map id, stage and order number with three optional nested messages, two lists of
    /// PBClientMsg, a last-chunk flag, a summary and statistics, under cmd 220.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBGameViewResponse")]
    public class PBGameViewResponse : IExtensible
    {
        /// <summary>
        /// Null means unset; the getter then supplies fixed text, but nothing is written until a
        /// value is assigned or CmdDescSpecified is set.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Nullable so an explicit cmd can be told from the 220 fallback that the getter returns.
        /// </summary>
        private int? _cmd;

        private string _mapId;
        private int _stage;
        private int _orderNum;
        private PBMessage _loadingResp;
        private PBMessage _startResp;
        private PBMessage _roomInfo;
        /// <summary>
        /// Created with the object and never replaced, so LoadingMsgList is never null and readers
        /// add into this same instance.
        /// </summary>
        private readonly List<PBClientMsg> _loadingMsgList = new List<PBClientMsg>();

        private readonly List<PBClientMsg> _playingMsgList = new List<PBClientMsg>();

        /// <summary>
        /// Nullable bool so an explicit false can be told from an unset flag.
        /// </summary>
        private bool? _isLast;
        private PBGameSummary _summary;

        private PBChangeStatisticalPanelResponse _statistic;
        private IExtension extensionObject;

        /// <summary>
        /// Tag 999 sits far above the other tags; protobuf only needs tags unique within a message.
        /// CmdDesc never returns null because of the text fallback.
        /// </summary>
        [ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? @"cd_game_view"; }
            set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                // Example: on a fresh instance, CmdDescSpecified = true copies the fallback text
                // into the field, so that text is then serialized under tag 999.
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : (string)null;
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = DataFormat.ZigZag)]
        public int Cmd
        {
            // The value 220 encodes through ZigZag as 440, which needs a two-byte varint since it
            // exceeds 127. The getter returns 220 whether or not cmd was set; use CmdSpecified to
            // tell the two apart.
            get { return _cmd ?? 220; }
            set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                // Setting CmdSpecified true on an unset instance stores 220 explicitly, so the
                // number then goes on the wire.
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        private bool ShouldSerializeCmd()
        {
            return CmdSpecified;
        }

        private void ResetCmd()
        {
            CmdSpecified = false;
        }

        /// <summary>
        /// Required string with no fallback; the getter returns the field as it is.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"mapId", DataFormat = DataFormat.Default)]
        public string MapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// Required and ZigZag encoded, so a stage of 0 is still written; -1 would encode as 1.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"stage", DataFormat = DataFormat.ZigZag)]
        public int Stage
        {
            get { return _stage; }
            set { _stage = value; }
        }

        /// <summary>
        /// Same encoding as Stage; the value is written on every serialize because the field is
        /// required.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"orderNum", DataFormat = DataFormat.ZigZag)]
        public int OrderNum
        {
            get { return _orderNum; }
            set { _orderNum = value; }
        }

        /// <summary>
        /// A DefaultValue of null marks an unassigned message as the default; a null message has no
        /// bytes to write.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(PBMessage))]
        [ProtoMember(5, IsRequired = false, Name = @"loadingResp", DataFormat = DataFormat.Default)]
        public PBMessage LoadingResp
        {
            get { return _loadingResp; }
            set { _loadingResp = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(PBMessage))]
        [ProtoMember(6, IsRequired = false, Name = @"startResp", DataFormat = DataFormat.Default)]
        public PBMessage StartResp
        {
            get { return _startResp; }
            set { _startResp = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(PBMessage))]
        [ProtoMember(7, IsRequired = false, Name = @"roomInfo", DataFormat = DataFormat.Default)]
        public PBMessage RoomInfo
        {
            get { return _roomInfo; }
            set { _roomInfo = value; }
        }

        /// <summary>
        /// Repeated field: each PBClientMsg is written as its own tag-8 entry, and an empty list
        /// writes nothing. With no setter, deserializing appends to this list, so reading into a
        /// reused instance keeps earlier items.
        /// </summary>
        [ProtoMember(8, Name = @"loadingMsgList", DataFormat = DataFormat.Default)]
        public List<PBClientMsg> LoadingMsgList
        {
            get { return _loadingMsgList; }
        }


        /// <summary>
        /// Same rules as LoadingMsgList but under tag 9, kept as a separate list.
        /// </summary>
        [ProtoMember(9, Name = @"playingMsgList", DataFormat = DataFormat.Default)]
        public List<PBClientMsg> PlayingMsgList
        {
            get { return _playingMsgList; }
        }

        /// <summary>
        /// The getter folds null to false, so IsLast cannot show whether the flag was sent.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"isLast", DataFormat = DataFormat.Default)]
        public bool IsLast
        {
            get { return _isLast ?? default(bool); }
            set { _isLast = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsLastSpecified
        {
            get { return _isLast != null; }
            set
            {
                // Setting IsLastSpecified true while unset stores false explicitly, so a false
                // value then goes on the wire.
                if (value == (_isLast == null))
                    _isLast = value ? IsLast : (bool?)null;
            }
        }

        private bool ShouldSerializeIsLast()
        {
            return IsLastSpecified;
        }

        private void ResetIsLast()
        {
            IsLastSpecified = false;
        }

        /// <summary>
        /// Optional nested summary under tag 11; left off when null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(PBGameSummary))]
        [ProtoMember(11, IsRequired = false, Name = @"summary", DataFormat = DataFormat.Default)]
        public PBGameSummary Summary
        {
            get { return _summary; }
            set { _summary = value; }
        }

        /// <summary>
        /// Optional nested statistics message under tag 12; null means absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(PBChangeStatisticalPanelResponse))]
        [ProtoMember(12, IsRequired = false, Name = @"statistic", DataFormat = DataFormat.Default)]
        public PBChangeStatisticalPanelResponse Statistic
        {
            get { return _statistic; }
            set { _statistic = value; }
        }

        /// <summary>
        /// Gives protobuf-net the store for unrecognised fields, creating it lazily as in
        /// PBClientMsg.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries cmd 221 plus several optional strings and a start number. Each string getter falls
    /// back to an empty string, so none of them returns null.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBViewMatchResponse")]
    public class PBViewMatchResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;

        private string _name;
        private string _gamestate;
        private string _packName;
        private int? _startNum;
        private string _downloadUrl;
        private IExtension extensionObject;

        [ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = DataFormat.Default)]
        public string CmdDesc
        {
            // Null means unset; the getter then returns the fixed text.
            get { return _cmdDesc ?? @"cd_view_match"; }
            set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : (string)null;
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = DataFormat.ZigZag)]
        public int Cmd
        {
            // Falls back to 221 when unset; ZigZag encodes 221 as 442.
            get { return _cmd ?? 221; }
            set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                // Setting true while unset stores 221 so it is serialized; setting false clears
                // it.
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        private bool ShouldSerializeCmd()
        {
            return CmdSpecified;
        }

        private void ResetCmd()
        {
            CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string Name
        {
            // Returns "" for null, so an empty Name cannot be told from a missing one without
            // NameSpecified.
            get { return _name ?? ""; }
            set { _name = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool NameSpecified
        {
            get { return _name != null; }
            set
            {
                // Example: NameSpecified = true on an unset name stores "", so an empty string is
                // then written under tag 2.
                if (value == (_name == null))
                    _name = value ? Name : (string)null;
            }
        }

        private bool ShouldSerializeName()
        {
            return NameSpecified;
        }

        private void ResetName()
        {
            NameSpecified = false;
        }

        [ProtoMember(3, IsRequired = false, Name = @"gamestate", DataFormat = DataFormat.Default)]
        public string Gamestate
        {
            // Same "" fallback and presence rules as Name, applied to tag 3.
            get { return _gamestate ?? ""; }
            set { _gamestate = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool GamestateSpecified
        {
            get { return _gamestate != null; }
            set
            {
                if (value == (_gamestate == null))
                    _gamestate = value ? Gamestate : (string)null;
            }
        }

        private bool ShouldSerializeGamestate()
        {
            return GamestateSpecified;
        }

        private void ResetGamestate()
        {
            GamestateSpecified = false;
        }

        [ProtoMember(4, IsRequired = false, Name = @"packName", DataFormat = DataFormat.Default)]
        public string PackName
        {
            // Optional string under tag 4, with "" returned when unset.
            get { return _packName ?? ""; }
            set { _packName = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool PackNameSpecified
        {
            get { return _packName != null; }
            set
            {
                if (value == (_packName == null))
                    _packName = value ? PackName : (string)null;
            }
        }

        private bool ShouldSerializePackName()
        {
            return PackNameSpecified;
        }

        private void ResetPackName()
        {
            PackNameSpecified = false;
        }

        [ProtoMember(5, IsRequired = false, Name = @"startNum", DataFormat = DataFormat.ZigZag)]
        public int StartNum
        {
            // ZigZag int defaulting to 0 when unset: 5 encodes as 10 and -3 as 5.
            get { return _startNum ?? default(int); }
            set { _startNum = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool StartNumSpecified
        {
            get { return _startNum != null; }
            set
            {
                // Setting StartNumSpecified true while unset stores 0 explicitly, so a zero is
                // then written.
                if (value == (_startNum == null))
                    _startNum = value ? StartNum : (int?)null;
            }
        }

        private bool ShouldSerializeStartNum()
        {
            return StartNumSpecified;
        }

        private void ResetStartNum()
        {
            StartNumSpecified = false;
        }

        [ProtoMember(6, IsRequired = false, Name = @"downloadUrl", DataFormat = DataFormat.Default)]
        public string DownloadUrl
        {
            // Optional string under tag 6; the getter returns "" when no value was set.
            get { return _downloadUrl ?? ""; }
            set { _downloadUrl = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool DownloadUrlSpecified
        {
            get { return _downloadUrl != null; }
            set
            {
                if (value == (_downloadUrl == null))
                    _downloadUrl = value ? DownloadUrl : (string)null;
            }
        }

        private bool ShouldSerializeDownloadUrl()
        {
            return DownloadUrlSpecified;
        }

        private void ResetDownloadUrl()
        {
            DownloadUrlSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds only cmd and cmdDesc. On a fresh instance neither is marked specified, so both
    /// ShouldSerialize checks fail and neither field is written.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBQueryGameTimeRequest")]
    public class PBQueryGameTimeRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;

        private IExtension extensionObject;

        [ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = DataFormat.Default)]
        public string CmdDesc
        {
            // Text fallback for an unset cmdDesc; it is written only once assigned or marked
            // specified.
            get { return _cmdDesc ?? @"re_query_game_time"; }
            set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : (string)null;
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = DataFormat.ZigZag)]
        public int Cmd
        {
            // Falls back to 222, which ZigZag encodes as 444.
            get { return _cmd ?? 222; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        private bool ShouldSerializeCmd()
        {
            return CmdSpecified;
        }

        private void ResetCmd()
        {
            CmdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries cmd 223 with an optional signed time and a game id string.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBQueryGameTimeResponse")]
    public class PBQueryGameTimeResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;

        private long? _time;
        private string _gameId;
        private IExtension extensionObject;

        [ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = DataFormat.Default)]
        public string CmdDesc
        {
            // Null means unset; the getter supplies the fixed text instead.
            get { return _cmdDesc ?? @"cd_query_game_time"; }
            set { _cmdDesc = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : (string)null;
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = DataFormat.ZigZag)]
        public int Cmd
        {
            // Falls back to 223 when unset; the value is written only when CmdSpecified is true.
            get { return _cmd ?? 223; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        private bool ShouldSerializeCmd()
        {
            return CmdSpecified;
        }

        private void ResetCmd()
        {
            CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.ZigZag)]
        public long Time
        {
            // ZigZag long folded to 0 when unset; use TimeSpecified to tell a sent 0 from a
            // missing value.
            get { return _time ?? default(long); }
            set { _time = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool TimeSpecified
        {
            get { return _time != null; }
            set
            {
                // Setting TimeSpecified true while unset stores 0 explicitly, so a zero time is
                // then serialized.
                if (value == (_time == null))
                    _time = value ? Time : (long?)null;
            }
        }

        private bool ShouldSerializeTime()
        {
            return TimeSpecified;
        }

        private void ResetTime()
        {
            TimeSpecified = false;
        }

        [ProtoMember(3, IsRequired = false, Name = @"gameId", DataFormat = DataFormat.Default)]
        public string GameId
        {
            // Returns "" when unset, so GameId is never null.
            get { return _gameId ?? ""; }
            set { _gameId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameIdSpecified
        {
            get { return _gameId != null; }
            set
            {
                if (value == (_gameId == null))
                    _gameId = value ? GameId : (string)null;
            }
        }

        private bool ShouldSerializeGameId()
        {
            return GameIdSpecified;
        }

        private void ResetGameId()
        {
            GameIdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Asks with cmd 224 and carries an optional player name and server number, both tracked for
    /// presence.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBGameInfoRequest")]
    public class PBGameInfoRequest : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;

        private string _playerName;
        private int? _gameserverId;
        private IExtension extensionObject;

        [ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = DataFormat.Default)]
        public string CmdDesc
        {
            // Text fallback used when cmdDesc was never assigned.
            get { return _cmdDesc ?? @"re_game_info"; }
            set { _cmdDesc = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : (string)null;
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = DataFormat.ZigZag)]
        public int Cmd
        {
            // Falls back to 224, which ZigZag encodes as 448.
            get { return _cmd ?? 224; }
            set { _cmd = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        private bool ShouldSerializeCmd()
        {
            return CmdSpecified;
        }

        private void ResetCmd()
        {
            CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = @"playerName", DataFormat = DataFormat.Default)]
        public string PlayerName
        {
            // Returns "" for null; PlayerNameSpecified reports whether a value was actually set.
            get { return _playerName ?? ""; }
            set { _playerName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PlayerNameSpecified
        {
            get { return _playerName != null; }
            set
            {
                if (value == (_playerName == null))
                    _playerName = value ? PlayerName : (string)null;
            }
        }

        private bool ShouldSerializePlayerName()
        {
            return PlayerNameSpecified;
        }

        private void ResetPlayerName()
        {
            PlayerNameSpecified = false;
        }

        [ProtoMember(3, IsRequired = false, Name = @"gameserverId", DataFormat = DataFormat.ZigZag)]
        public int GameserverId
        {
            // ZigZag int folded to 0 when unset; an id of 0 is written only if it was assigned or
            // marked specified.
            get { return _gameserverId ?? default(int); }
            set { _gameserverId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameserverIdSpecified
        {
            get { return _gameserverId != null; }
            set
            {
                if (value == (_gameserverId == null))
                    _gameserverId = value ? GameserverId : (int?)null;
            }
        }

        private bool ShouldSerializeGameserverId()
        {
            return GameserverIdSpecified;
        }

        private void ResetGameserverId()
        {
            GameserverIdSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Returns cmd 225 with an optional raw byte payload.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"PBGameInfoResponse")]
    public class PBGameInfoResponse : IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;

        private byte[] _content;

        private IExtension extensionObject;

        [ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = DataFormat.Default)]
        public string CmdDesc
        {
            // Null means unset; the getter returns the fixed text instead.
            get { return _cmdDesc ?? @"cd_game_info"; }
            set { _cmdDesc = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set
            {
                if (value == (_cmdDesc == null))
                    _cmdDesc = value ? CmdDesc : (string)null;
            }
        }

        private bool ShouldSerializeCmdDesc()
        {
            return CmdDescSpecified;
        }

        private void ResetCmdDesc()
        {
            CmdDescSpecified = false;
        }

        [ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = DataFormat.ZigZag)]
        public int Cmd
        {
            // Falls back to 225 when unset; ZigZag encodes it as 450.
            get { return _cmd ?? 225; }
            set { _cmd = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set
            {
                if (value == (_cmd == null))
                    _cmd = value ? Cmd : (int?)null;
            }
        }

        private bool ShouldSerializeCmd()
        {
            return CmdSpecified;
        }

        private void ResetCmd()
        {
            CmdSpecified = false;
        }

        [ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public byte[] Content
        {
            // The getter returns the stored array itself, with null meaning no payload.
            get { return _content ?? null; }
            set { _content = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ContentSpecified
        {
            // Presence means the array is non-null, so an empty array counts as set and is written
            // as a zero-length field.
            get { return _content != null; }
            set
            {
                if (value == (_content == null))
                    _content = value ? Content : null;
            }
        }

        private bool ShouldSerializeContent()
        {
            return ContentSpecified;
        }

        private void ResetContent()
        {
            ContentSpecified = false;
        }

        /// <summary>
        /// Store for unrecognised fields, created on demand like in the other classes.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #endregion
}
