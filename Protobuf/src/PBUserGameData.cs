/*
 * Defines a protobuf-net message for one player's game state, plus a nested message used as the
 * element type of one of its repeated fields. Each optional scalar is stored in a nullable backing
 * field, where null means the field is absent and is not written. The public property hides this
 * by returning the empty string, zero or false instead. A Specified flag and a private
 * ShouldSerialize/Reset pair expose presence to protobuf-net and other serializers, so callers can
 * tell an explicit zero from a missing value. Repeated fields are read-only lists that are never
 * null, and fields with undeclared tags go into an extension object so they survive a
 * read-then-write round trip.
 */
using System;
using System.Collections.Generic;

namespace Protobuf {
    /// <summary>
    /// The contract name sets the message name whatever the CLR type is called. Fields on the wire
    /// are identified only by the numbers in the ProtoMember attributes, not by property names or
    /// declaration order, so those numbers must stay fixed once data has been written with them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBUserGameData")]
    public class PBUserGameData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds an empty instance through this constructor before filling it. At
        /// that point every optional field is absent and every list is empty.
        /// </summary>
        public PBUserGameData() {}
    
        /// <summary>
        /// Null means tag 1 was never received or has been cleared. Any non-null string, including
        /// the empty string, counts as present and is written.
        /// </summary>
        private string _uid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Uid
        {
            // The getter never returns null, so it cannot tell an absent uid from an empty one;
            // UidSpecified is the only way to see that difference.
            get { return _uid ?? ""; }
            // Assigning null clears presence. Assigning any string, even an empty one, marks the
            // field present so it will be serialized.
            set { _uid = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag out of XML output and Browsable(false) hides it from property
        /// grids. XmlSerializer still pairs a member with its Specified property to decide whether
        /// to emit that member.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UidSpecified
        {
            // Presence is read straight from the backing field, so this flag always agrees with
            // what the serializer will do.
            get { return this._uid != null; }
            set
            {
                // The setter acts only when the requested state differs from the current one:
                // value true with a null field, or value false with a non-null field. Requesting
                // the state the field already has leaves any stored text untouched.
                if(value == (this._uid == null))
                {
                    // Turning presence on stores the getter's fallback. Setting UidSpecified =
                    // true on an absent uid stores the empty string and tag 1 is then written.
                    // Turning it off drops the stored text.
                    this._uid = value ? this.Uid : (string)null;
                }
            }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention before writing tag 1 and skips the field
        /// when it returns false.
        /// </summary>
        private bool ShouldSerializeUid() { return UidSpecified; }
        /// <summary>
        /// Reflection-based tools call this to restore the default, which here means marking the
        /// field absent rather than storing an empty string.
        /// </summary>
        private void ResetUid() { UidSpecified = false; }

        /// <summary>
        /// Tag 2 follows the same presence pattern as tag 1: null in the backing field means the
        /// field is not sent.
        /// </summary>
        private string _icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon
        {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IconSpecified
        {
            get { return this._icon != null; }
            set
            {
                if(value == (this._icon == null))
                {
                    // For example, with icon absent, IconSpecified = true stores the empty string.
                    // With "a" stored, IconSpecified = false sets the field back to null.
                    this._icon = value ? this.Icon : (string)null;
                }
            }
        }
        private bool ShouldSerializeIcon() { return IconSpecified; }
        private void ResetIcon() { IconSpecified = false; }

        private string _name;
        /// <summary>
        /// The Name arguments in these attributes set the field names used by the contract. They
        /// are separate from this property, which is simply the data field with tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return this._name != null; }
            set
            {
                if(value == (this._name == null))
                {
                    this._name = value ? this.Name : (string)null;
                }
            }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }

        /// <summary>
        /// Repeated string fields have no Specified flag. The readonly list is created once and its
        /// reference cannot be replaced, so callers add, remove or clear items in place. An empty
        /// list writes nothing, so to a reader an empty list and a missing field look the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _heros = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Heros
        {
            // When protobuf-net merges data into an instance that already holds items, received
            // strings are appended to this same list rather than replacing it.
            get { return _heros; }
        }

        /// <summary>
        /// Tag 5 follows the same list rules. Each string is written as its own length-prefixed
        /// entry in list order, and duplicates are kept as they are.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _free_heros = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name=@"free_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> FreeHeros
        {
            get { return _free_heros; }
        }

        /// <summary>
        /// Tag 6 is another independent repeated string field. Nothing here links its contents to
        /// the other string lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _common_skills = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(6, Name=@"common_skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> CommonSkills
        {
            get { return _common_skills; }
        }

        /// <summary>
        /// An absent level reads as 0, so an explicit 0 and a missing level differ only through
        /// LevelSpecified.
        /// </summary>
        private int? _level;
        /// <summary>
        /// TwosComplement writes a plain varint. Small non-negative values take one or two bytes,
        /// but a negative value takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _level ?? default(int); }
            // Assigning any int, including 0, makes the field present. The non-nullable setter
            // cannot clear it; LevelSpecified = false or ResetLevel does that.
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return this._level != null; }
            set
            {
                if(value == (this._level == null))
                {
                    // With the field absent, LevelSpecified = true stores 0, and tag 7 is then
                    // written with value 0. With 5 stored, the same assignment changes nothing.
                    this._level = value ? this.Level : (int?)null;
                }
            }
        }
        /// <summary>
        /// A false result leaves tag 7 out of the output entirely, so a receiver sees the field as
        /// absent rather than as 0.
        /// </summary>
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }

        /// <summary>
        /// Tag 8 uses the same nullable-int pattern as tag 7, including the ten-byte cost for
        /// negative values.
        /// </summary>
        private int? _exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _exp ?? default(int); }
            set { _exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified
        {
            get { return this._exp != null; }
            set
            {
                if(value == (this._exp == null))
                {
                    this._exp = value ? this.Exp : (int?)null;
                }
            }
        }
        private bool ShouldSerializeExp() { return ExpSpecified; }
        private void ResetExp() { ExpSpecified = false; }

        /// <summary>
        /// Tag 9 is declared as an int, not a bool, so any integer can be stored and sent. The
        /// getter returns 0 when it is absent.
        /// </summary>
        private int? _is_game_owner;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_game_owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsGameOwner
        {
            get { return _is_game_owner ?? default(int); }
            set { _is_game_owner = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsGameOwnerSpecified
        {
            get { return this._is_game_owner != null; }
            set
            {
                if(value == (this._is_game_owner == null))
                {
                    this._is_game_owner = value ? this.IsGameOwner : (int?)null;
                }
            }
        }
        private bool ShouldSerializeIsGameOwner() { return IsGameOwnerSpecified; }
        private void ResetIsGameOwner() { IsGameOwnerSpecified = false; }

        /// <summary>
        /// Tag 10 is another optional int. Reading it gives 0 whether the field is absent or holds
        /// 0.
        /// </summary>
        private int? _floor;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Floor
        {
            get { return _floor ?? default(int); }
            set { _floor = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FloorSpecified
        {
            get { return this._floor != null; }
            set
            {
                if(value == (this._floor == null))
                {
                    // Setting FloorSpecified to true with no stored value writes 0 from then on;
                    // setting it to false discards whatever number was held.
                    this._floor = value ? this.Floor : (int?)null;
                }
            }
        }
        private bool ShouldSerializeFloor() { return FloorSpecified; }
        private void ResetFloor() { FloorSpecified = false; }

        /// <summary>
        /// Tags 11 and 12 are plain optional strings with the same null-means-absent rule as tag 1.
        /// </summary>
        private string _selected_hero;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"selected_hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SelectedHero
        {
            get { return _selected_hero ?? ""; }
            set { _selected_hero = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SelectedHeroSpecified
        {
            get { return this._selected_hero != null; }
            set
            {
                if(value == (this._selected_hero == null))
                {
                    this._selected_hero = value ? this.SelectedHero : (string)null;
                }
            }
        }
        private bool ShouldSerializeSelectedHero() { return SelectedHeroSpecified; }
        private void ResetSelectedHero() { SelectedHeroSpecified = false; }

        private string _selected_camp;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"selected_camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SelectedCamp
        {
            get { return _selected_camp ?? ""; }
            set { _selected_camp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SelectedCampSpecified
        {
            get { return this._selected_camp != null; }
            set
            {
                if(value == (this._selected_camp == null))
                {
                    this._selected_camp = value ? this.SelectedCamp : (string)null;
                }
            }
        }
        private bool ShouldSerializeSelectedCamp() { return SelectedCampSpecified; }
        private void ResetSelectedCamp() { SelectedCampSpecified = false; }

        /// <summary>
        /// Tag 13 is a repeated string list. Like the other lists, it is owned by this instance and
        /// is changed only in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _selected_skills = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(13, Name=@"selected_skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> SelectedSkills
        {
            get { return _selected_skills; }
        }

        /// <summary>
        /// Tag 14 holds free text. Its allowed values are not restricted here, so any string,
        /// including an empty one, is stored and written.
        /// </summary>
        private string _player_phase;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"player_phase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerPhase
        {
            get { return _player_phase ?? ""; }
            set { _player_phase = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PlayerPhaseSpecified
        {
            get { return this._player_phase != null; }
            set
            {
                if(value == (this._player_phase == null))
                {
                    this._player_phase = value ? this.PlayerPhase : (string)null;
                }
            }
        }
        private bool ShouldSerializePlayerPhase() { return PlayerPhaseSpecified; }
        private void ResetPlayerPhase() { PlayerPhaseSpecified = false; }

        private string _nick_name;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName
        {
            get { return _nick_name ?? ""; }
            set { _nick_name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NickNameSpecified
        {
            get { return this._nick_name != null; }
            set
            {
                if(value == (this._nick_name == null))
                {
                    this._nick_name = value ? this.NickName : (string)null;
                }
            }
        }
        private bool ShouldSerializeNickName() { return NickNameSpecified; }
        private void ResetNickName() { NickNameSpecified = false; }

        /// <summary>
        /// Tag 16 is an optional int, read as 0 when absent.
        /// </summary>
        private int? _game_stat;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"game_stat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameStat
        {
            get { return _game_stat ?? default(int); }
            set { _game_stat = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameStatSpecified
        {
            get { return this._game_stat != null; }
            set
            {
                if(value == (this._game_stat == null))
                {
                    this._game_stat = value ? this.GameStat : (int?)null;
                }
            }
        }
        private bool ShouldSerializeGameStat() { return GameStatSpecified; }
        private void ResetGameStat() { GameStatSpecified = false; }

        /// <summary>
        /// Tag 17 is an optional string. An empty value is still written once it has been assigned.
        /// </summary>
        private string _game_id;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"game_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GameId
        {
            get { return _game_id ?? ""; }
            set { _game_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameIdSpecified
        {
            get { return this._game_id != null; }
            set
            {
                if(value == (this._game_id == null))
                {
                    this._game_id = value ? this.GameId : (string)null;
                }
            }
        }
        private bool ShouldSerializeGameId() { return GameIdSpecified; }
        private void ResetGameId() { GameIdSpecified = false; }

        /// <summary>
        /// Each element is written under tag 18 as a nested message, in list order. The element
        /// type's own contract decides what each entry contains.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBStringStringEntry> _skins = new global::System.Collections.Generic.List<PBStringStringEntry>();
        [global::ProtoBuf.ProtoMember(18, Name=@"skins", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBStringStringEntry> Skins
        {
            get { return _skins; }
        }

        /// <summary>
        /// Tag 19 is an optional string following the usual null-means-absent rule.
        /// </summary>
        private string _selected_skin;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"selected_skin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SelectedSkin
        {
            get { return _selected_skin ?? ""; }
            set { _selected_skin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SelectedSkinSpecified
        {
            get { return this._selected_skin != null; }
            set
            {
                if(value == (this._selected_skin == null))
                {
                    this._selected_skin = value ? this.SelectedSkin : (string)null;
                }
            }
        }
        private bool ShouldSerializeSelectedSkin() { return SelectedSkinSpecified; }
        private void ResetSelectedSkin() { SelectedSkinSpecified = false; }

        /// <summary>
        /// Declared tags jump from 19 to 26 here. Incoming fields tagged 20 to 25 have no property,
        /// so protobuf-net keeps them in the extension object instead.
        /// </summary>
        private int? _ready_to_game;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"ready_to_game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReadyToGame
        {
            get { return _ready_to_game ?? default(int); }
            set { _ready_to_game = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ReadyToGameSpecified
        {
            get { return this._ready_to_game != null; }
            set
            {
                if(value == (this._ready_to_game == null))
                {
                    this._ready_to_game = value ? this.ReadyToGame : (int?)null;
                }
            }
        }
        private bool ShouldSerializeReadyToGame() { return ReadyToGameSpecified; }
        private void ResetReadyToGame() { ReadyToGameSpecified = false; }

        /// <summary>
        /// FixedSize stores the float as a four-byte fixed32 value, so every present loading_pct
        /// costs the same space whatever its value.
        /// </summary>
        private float? _loading_pct;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"loading_pct", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float LoadingPct
        {
            // Absent reads as 0.0f. Any float bit pattern, including NaN or an infinity, is stored
            // and written without change.
            get { return _loading_pct ?? default(float); }
            set { _loading_pct = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LoadingPctSpecified
        {
            get { return this._loading_pct != null; }
            set
            {
                if(value == (this._loading_pct == null))
                {
                    this._loading_pct = value ? this.LoadingPct : (float?)null;
                }
            }
        }
        private bool ShouldSerializeLoadingPct() { return LoadingPctSpecified; }
        private void ResetLoadingPct() { LoadingPctSpecified = false; }

        /// <summary>
        /// The nullable bool has three states: absent, false and true. The getter folds absent into
        /// false, so check IspcSpecified when the difference matters.
        /// </summary>
        private bool? _ispc;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"ispc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Ispc
        {
            get { return _ispc ?? default(bool); }
            set { _ispc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IspcSpecified
        {
            get { return this._ispc != null; }
            set
            {
                if(value == (this._ispc == null))
                {
                    // Turning presence on for an absent value stores false, and tag 28 is then
                    // written as false.
                    this._ispc = value ? this.Ispc : (bool?)null;
                }
            }
        }
        private bool ShouldSerializeIspc() { return IspcSpecified; }
        private void ResetIspc() { IspcSpecified = false; }

        /// <summary>
        /// Tag 29's contract name mixes case styles. The attribute's Name is what the contract
        /// uses, regardless of the property name.
        /// </summary>
        private string _voichannel_roomId;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"voichannel_roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VoichannelRoomId
        {
            get { return _voichannel_roomId ?? ""; }
            set { _voichannel_roomId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool VoichannelRoomIdSpecified
        {
            get { return this._voichannel_roomId != null; }
            set
            {
                if(value == (this._voichannel_roomId == null))
                {
                    this._voichannel_roomId = value ? this.VoichannelRoomId : (string)null;
                }
            }
        }
        private bool ShouldSerializeVoichannelRoomId() { return VoichannelRoomIdSpecified; }
        private void ResetVoichannelRoomId() { VoichannelRoomIdSpecified = false; }

        /// <summary>
        /// Tag 30 is an optional string; its contract name is kept exactly as written in the
        /// attribute.
        /// </summary>
        private string _controledHeroObjName;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"controledHeroObjName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ControledHeroObjName
        {
            get { return _controledHeroObjName ?? ""; }
            set { _controledHeroObjName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ControledHeroObjNameSpecified
        {
            get { return this._controledHeroObjName != null; }
            set
            {
                if(value == (this._controledHeroObjName == null))
                {
                    this._controledHeroObjName = value ? this.ControledHeroObjName : (string)null;
                }
            }
        }
        private bool ShouldSerializeControledHeroObjName() { return ControledHeroObjNameSpecified; }
        private void ResetControledHeroObjName() { ControledHeroObjNameSpecified = false; }

        /// <summary>
        /// Tag 31 holds PBInbornDetail messages, the type nested below in this class. Each element
        /// is encoded as a length-delimited sub-message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBInbornDetail> _inborn_detail = new global::System.Collections.Generic.List<PBInbornDetail>();
        [global::ProtoBuf.ProtoMember(31, Name=@"inborn_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBInbornDetail> InbornDetail
        {
            get { return _inborn_detail; }
        }

        /// <summary>
        /// Tag 32 is a separate list from tag 31. Nothing in this class keeps the two in step, so
        /// any link between their entries is left to callers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBStringIntEntry> _inborn_list = new global::System.Collections.Generic.List<PBStringIntEntry>();
        [global::ProtoBuf.ProtoMember(32, Name=@"inborn_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBStringIntEntry> InbornList
        {
            get { return _inborn_list; }
        }

        /// <summary>
        /// Tag 33 is an optional string with the usual presence rules.
        /// </summary>
        private string _selected_inborn;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"selected_inborn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SelectedInborn
        {
            get { return _selected_inborn ?? ""; }
            set { _selected_inborn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SelectedInbornSpecified
        {
            get { return this._selected_inborn != null; }
            set
            {
                if(value == (this._selected_inborn == null))
                {
                    this._selected_inborn = value ? this.SelectedInborn : (string)null;
                }
            }
        }
        private bool ShouldSerializeSelectedInborn() { return SelectedInbornSpecified; }
        private void ResetSelectedInborn() { SelectedInbornSpecified = false; }

        /// <summary>
        /// Tag 34 is an optional int. Its attribute Name, not the property name, is the field name
        /// in the contract.
        /// </summary>
        private int? _pc_diffculty;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"pc_diffculty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PcDiffculty
        {
            get { return _pc_diffculty ?? default(int); }
            set { _pc_diffculty = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PcDiffcultySpecified
        {
            get { return this._pc_diffculty != null; }
            set
            {
                if(value == (this._pc_diffculty == null))
                {
                    this._pc_diffculty = value ? this.PcDiffculty : (int?)null;
                }
            }
        }
        private bool ShouldSerializePcDiffculty() { return PcDiffcultySpecified; }
        private void ResetPcDiffculty() { PcDiffcultySpecified = false; }

        /// <summary>
        /// Tag 35 is an optional int, read as 0 when absent.
        /// </summary>
        private int? _game_can_watch;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"game_can_watch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GameCanWatch
        {
            get { return _game_can_watch ?? default(int); }
            set { _game_can_watch = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GameCanWatchSpecified
        {
            get { return this._game_can_watch != null; }
            set
            {
                if(value == (this._game_can_watch == null))
                {
                    this._game_can_watch = value ? this.GameCanWatch : (int?)null;
                }
            }
        }
        private bool ShouldSerializeGameCanWatch() { return GameCanWatchSpecified; }
        private void ResetGameCanWatch() { GameCanWatchSpecified = false; }

        /// <summary>
        /// This field stays null until protobuf-net asks for it with createIfMissing set to true,
        /// which typically happens when deserialization meets a tag this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Because it is an explicit interface implementation, this method is reachable only
        /// through an IExtensible reference. The helper creates the store on demand and returns
        /// null when it is missing and creation was not requested.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// This nested message is the element type of the tag 31 list. Its contract name keeps its
        /// message name independent of the enclosing class.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInbornDetail")]
        public class PBInbornDetail : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// A new detail entry starts with all three fields absent.
            /// </summary>
            public PBInbornDetail() {}
        
            /// <summary>
            /// Tag numbers here belong only to this nested message, so they do not clash with the
            /// outer class's tags 1 to 3.
            /// </summary>
            private string _inborn_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inborn_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string InbornId
            {
                // An absent id reads as the empty string. Check InbornIdSpecified to tell absent
                // from empty.
                get { return _inborn_id ?? ""; }
                set { _inborn_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool InbornIdSpecified
            {
                get { return this._inborn_id != null; }
                set
                {
                    if(value == (this._inborn_id == null))
                    {
                        // With the id absent, InbornIdSpecified = true stores the empty string.
                        // With an id stored, setting it to false sets the field back to null.
                        this._inborn_id = value ? this.InbornId : (string)null;
                    }
                }
            }
            private bool ShouldSerializeInbornId() { return InbornIdSpecified; }
            private void ResetInbornId() { InbornIdSpecified = false; }

            /// <summary>
            /// Tag 2 in this message is an optional varint int, written only while the field is
            /// non-null.
            /// </summary>
            private int? _inborn_level;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inborn_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int InbornLevel
            {
                get { return _inborn_level ?? default(int); }
                set { _inborn_level = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool InbornLevelSpecified
            {
                get { return this._inborn_level != null; }
                set
                {
                    if(value == (this._inborn_level == null))
                    {
                        // Turning presence on for an absent level stores 0, so the entry is then
                        // sent with an explicit zero level.
                        this._inborn_level = value ? this.InbornLevel : (int?)null;
                    }
                }
            }
            private bool ShouldSerializeInbornLevel() { return InbornLevelSpecified; }
            private void ResetInbornLevel() { InbornLevelSpecified = false; }

            /// <summary>
            /// Tag 3 is an optional string, independent of tag 1. Nothing requires both to be set
            /// together.
            /// </summary>
            private string _talent_id;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talent_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string TalentId
            {
                get { return _talent_id ?? ""; }
                set { _talent_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool TalentIdSpecified
            {
                get { return this._talent_id != null; }
                set
                {
                    if(value == (this._talent_id == null))
                    {
                        this._talent_id = value ? this.TalentId : (string)null;
                    }
                }
            }
            private bool ShouldSerializeTalentId() { return TalentIdSpecified; }
            private void ResetTalentId() { TalentIdSpecified = false; }

            /// <summary>
            /// Each detail entry keeps its own store for unknown fields, separate from the outer
            /// message's store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
