/*
 * Defines protobuf-net message contracts: a start-of-loading payload, a request and response pair
 * for per-user game data in a room, a monster group view, and the resource cache entry several of
 * them list. Each optional scalar is kept in a nullable backing field. Its getter substitutes a
 * default when the field is null. A matching Specified property and ShouldSerialize method tell
 * the serializer whether the field is present, so an unset field is left off the wire instead of
 * being written with its default. Repeated fields are read-only lists created with the object and
 * filled by appending. Every class keeps an extension object, so unknown fields survive a read
 * followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protobuf
{
    #region PBResCache
    /// <summary>
    /// One resource entry with a string id, count and step values that fall back to 1, per-entry
    /// string pairs, and camp and skin strings. The start-loading response holds lists of these
    /// under six separate tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBResCache")]
    public class PBResCache : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null means the field was absent on read or never assigned. An empty string is a present
        /// value and is written as a zero-length field.
        /// </summary>
        private string _resId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"res_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ResId
        {
            // Reading an absent id yields an empty string without touching the field, so reading
            // alone never marks it present.
            get { return _resId ?? ""; }
            set { _resId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ResIdSpecified
        {
            get { return _resId != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // absent field stores the getter's default (here the empty string), making it present;
            // setting false drops the value. For example, after ResIdSpecified = true an empty
            // res_id is written, and after ResIdSpecified = false nothing is.
            set { if (value == (_resId == null)) _resId = value ? this.ResId : (string)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by naming convention and consults it before writing tag
        /// 1, so the id is emitted only while it is present.
        /// </summary>
        private bool ShouldSerializeResId() { return ResIdSpecified; }
        /// <summary>
        /// Returns the member to absent, which also restores the empty-string reading.
        /// </summary>
        private void ResetResId() { ResIdSpecified = false; }

        private int? _num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Num
        {
            // The default of 1 is only substituted on read. An entry decoded without num reports 1
            // here, yet NumSpecified stays false and num is not written back out.
            get { return _num ?? (int)1; }
            // Any assignment, even Num = 1, marks the field present, so the value is then written
            // explicitly.
            set { _num = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NumSpecified
        {
            get { return _num != null; }
            set { if (value == (_num == null)) _num = value ? this.Num : (int?)null; }
        }
        private bool ShouldSerializeNum() { return NumSpecified; }
        private void ResetNum() { NumSpecified = false; }

        private int? _step;
        /// <summary>
        /// Encoded as a plain varint: a small positive step takes one byte, but a negative step
        /// takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Step
        {
            // Behaves like Num: absent reads as 1 and stays unwritten until assigned.
            get { return _step ?? (int)1; }
            set { _step = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StepSpecified
        {
            get { return _step != null; }
            set { if (value == (_step == null)) _step = value ? this.Step : (int?)null; }
        }
        private bool ShouldSerializeStep() { return StepSpecified; }
        private void ResetStep() { StepSpecified = false; }

        /// <summary>
        /// Created once and never replaced, because the property has no setter. Callers add to or
        /// clear this list, and deserializing into an already filled instance appends the incoming
        /// entries after the existing ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBStringStringEntry> _luaScripts = new global::System.Collections.Generic.List<PBStringStringEntry>();
        /// <summary>
        /// Repeated field with no presence flag. An empty list writes nothing, and an absent field
        /// reads back as an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"lua_scripts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBStringStringEntry> LuaScripts
        {
            get { return _luaScripts; }
        }

        /// <summary>
        /// Follows the same absent-versus-empty rules as res_id.
        /// </summary>
        private string _camp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Camp
        {
            get { return _camp ?? ""; }
            set { _camp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CampSpecified
        {
            get { return _camp != null; }
            set { if (value == (_camp == null)) _camp = value ? this.Camp : (string)null; }
        }
        private bool ShouldSerializeCamp() { return CampSpecified; }
        private void ResetCamp() { CampSpecified = false; }

        /// <summary>
        /// Follows the same absent-versus-empty rules as res_id.
        /// </summary>
        private string _skin;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"skin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Skin
        {
            get { return _skin ?? ""; }
            set { _skin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkinSpecified
        {
            get { return _skin != null; }
            set { if (value == (_skin == null)) _skin = value ? this.Skin : (string)null; }
        }
        private bool ShouldSerializeSkin() { return SkinSpecified; }
        private void ResetSkin() { SkinSpecified = false; }

        /// <summary>
        /// Stores fields read from the wire that no member here maps to, so they are written back
        /// out unchanged. It stays null until protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is hidden from ordinary callers. The helper
        /// fills the field through the ref parameter the first time an extension is needed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region PBStartLoadingResponse
    /// <summary>
    /// Apart from the command pair, this message carries only repeated fields: six lists of
    /// PBResCache ids, per-kind object lists, buff type pairs, script pairs, user game data and
    /// monster group views.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBStartLoadingResponse")]
    public class PBStartLoadingResponse : global::ProtoBuf.IExtensible
    {
        #region CmdDesc
        /// <summary>
        /// When absent, the getter reports cd_start_loading. That default is not sent unless
        /// CmdDesc is assigned or CmdDescSpecified is set true.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Tag 999 stays clear of the payload tags 1 to 22 and 88. Its key needs two varint bytes:
        /// 999 &lt;&lt; 3 | 2 = 7994, which is below 16384.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_start_loading"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        #endregion
        #region Cmd
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // An absent cmd reads as 27. A receiver built from this same contract sees 27 either
            // way. A receiver with a different default would see its own default, because a fresh
            // instance writes no cmd field.
            get { return _cmd ?? (int)27; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Setting CmdSpecified true on a fresh instance stores 27 into _cmd, so the number
            // then goes on the wire.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        #endregion
        #region Mapid
        /// <summary>
        /// Absent and empty both read as an empty string. MapidSpecified is the only way to tell
        /// them apart.
        /// </summary>
        private string _mapid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mapid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Mapid
        {
            get { return _mapid ?? ""; }
            set { _mapid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MapidSpecified
        {
            get { return _mapid != null; }
            set { if (value == (_mapid == null)) _mapid = value ? this.Mapid : (string)null; }
        }
        private bool ShouldSerializeMapid() { return MapidSpecified; }
        private void ResetMapid() { MapidSpecified = false; }
        #endregion
        #region HeroResIds
        /// <summary>
        /// Each entry is written as its own length-delimited nested message under tag 3, and
        /// entries read back in the order they were sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBResCache> _heroResIds = new global::System.Collections.Generic.List<PBResCache>();
        [global::ProtoBuf.ProtoMember(3, Name = @"hero_res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBResCache> HeroResIds
        {
            get { return _heroResIds; }
        }
        #endregion
        #region BuildResIds
        private readonly global::System.Collections.Generic.List<PBResCache> _buildResIds = new global::System.Collections.Generic.List<PBResCache>();
        [global::ProtoBuf.ProtoMember(4, Name = @"build_res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBResCache> BuildResIds
        {
            get { return _buildResIds; }
        }
        #endregion
        #region MonsterResIds
        private readonly global::System.Collections.Generic.List<PBResCache> _monsterResIds = new global::System.Collections.Generic.List<PBResCache>();
        [global::ProtoBuf.ProtoMember(5, Name = @"monster_res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBResCache> MonsterResIds
        {
            get { return _monsterResIds; }
        }
        #endregion
        #region SoldierResIds
        private readonly global::System.Collections.Generic.List<PBResCache> _soldierResIds = new global::System.Collections.Generic.List<PBResCache>();
        [global::ProtoBuf.ProtoMember(6, Name = @"soldier_res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBResCache> SoldierResIds
        {
            get { return _soldierResIds; }
        }
        #endregion
        #region BuffTypes
        /// <summary>
        /// A list of string-to-int pairs. Duplicate keys are not merged, because this is a plain
        /// list rather than a map.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBStringIntEntry> _buffTypes = new global::System.Collections.Generic.List<PBStringIntEntry>();
        [global::ProtoBuf.ProtoMember(7, Name = @"buff_types", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBStringIntEntry> BuffTypes
        {
            get { return _buffTypes; }
        }
        #endregion
        #region HeroObjs
        /// <summary>
        /// Holds nested messages of another contract type. Each element is encoded and decoded
        /// through that type's own contract.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBHeroAddResponse> _heroObjs = new global::System.Collections.Generic.List<PBHeroAddResponse>();
        [global::ProtoBuf.ProtoMember(8, Name = @"hero_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBHeroAddResponse> HeroObjs
        {
            get { return _heroObjs; }
        }
        #endregion
        #region BaseObjs
        private readonly global::System.Collections.Generic.List<PBBaseAddResponse> _baseObjs = new global::System.Collections.Generic.List<PBBaseAddResponse>();
        [global::ProtoBuf.ProtoMember(9, Name = @"base_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBaseAddResponse> BaseObjs
        {
            get { return _baseObjs; }
        }
        #endregion
        #region WaterObjs
        private readonly global::System.Collections.Generic.List<PBWaterAddResponse> _waterObjs = new global::System.Collections.Generic.List<PBWaterAddResponse>();
        [global::ProtoBuf.ProtoMember(10, Name = @"water_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBWaterAddResponse> WaterObjs
        {
            get { return _waterObjs; }
        }
        #endregion
        #region TowerObjs
        private readonly global::System.Collections.Generic.List<PBTowerAddResponse> _towerObjs = new global::System.Collections.Generic.List<PBTowerAddResponse>();
        [global::ProtoBuf.ProtoMember(11, Name = @"tower_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBTowerAddResponse> TowerObjs
        {
            get { return _towerObjs; }
        }
        #endregion
        #region LuaScripts
        /// <summary>
        /// Shares its name with field 4 of PBResCache but is a separate list under tag 12 of this
        /// message. Binary encoding matches fields by tag, so the two never mix.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBStringStringEntry> _luaScripts = new global::System.Collections.Generic.List<PBStringStringEntry>();
        [global::ProtoBuf.ProtoMember(12, Name = @"lua_scripts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBStringStringEntry> LuaScripts
        {
            get { return _luaScripts; }
        }
        #endregion
        #region MonsterObjs
        private readonly global::System.Collections.Generic.List<PBMonsterAddResponse> _monsterObjs = new global::System.Collections.Generic.List<PBMonsterAddResponse>();
        [global::ProtoBuf.ProtoMember(13, Name = @"monster_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBMonsterAddResponse> MonsterObjs
        {
            get { return _monsterObjs; }
        }
        #endregion
        #region BuffObjs
        private readonly global::System.Collections.Generic.List<PBBuffAddResponse> _buffObjs = new global::System.Collections.Generic.List<PBBuffAddResponse>();
        [global::ProtoBuf.ProtoMember(14, Name = @"buff_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBBuffAddResponse> BuffObjs
        {
            get { return _buffObjs; }
        }
        #endregion
        #region SoldierObjs
        private readonly global::System.Collections.Generic.List<PBSoldierAddResponse> _soldierObjs = new global::System.Collections.Generic.List<PBSoldierAddResponse>();
        [global::ProtoBuf.ProtoMember(15, Name = @"soldier_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSoldierAddResponse> SoldierObjs
        {
            get { return _soldierObjs; }
        }
        #endregion
        #region SummonseObjs
        /// <summary>
        /// Binary encoding matches by tag 16 alone. The Name string matters only where names are
        /// used, so renaming the property leaves the wire format unchanged.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBSummonsAddResponse> _summonseObjs = new global::System.Collections.Generic.List<PBSummonsAddResponse>();
        [global::ProtoBuf.ProtoMember(16, Name = @"summonse_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBSummonsAddResponse> SummonseObjs
        {
            get { return _summonseObjs; }
        }
        #endregion
        #region SummonsResIds
        private readonly global::System.Collections.Generic.List<PBResCache> _summonsResIds = new global::System.Collections.Generic.List<PBResCache>();
        [global::ProtoBuf.ProtoMember(17, Name = @"summons_res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBResCache> SummonsResIds
        {
            get { return _summonsResIds; }
        }
        #endregion
        #region SumskillResIds
        private readonly global::System.Collections.Generic.List<PBResCache> _sumskillResIds = new global::System.Collections.Generic.List<PBResCache>();
        [global::ProtoBuf.ProtoMember(18, Name = @"sumskill_res_ids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBResCache> SumskillResIds
        {
            get { return _sumskillResIds; }
        }
        #endregion
        #region Data
        /// <summary>
        /// User game data entries travel here under tag 19, in the same element type that
        /// PBRoomUserGameDatasResponse returns as player_data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBUserGameData> _data = new global::System.Collections.Generic.List<PBUserGameData>();
        [global::ProtoBuf.ProtoMember(19, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBUserGameData> Data
        {
            get { return _data; }
        }
        #endregion
        #region WardObjs
        private readonly global::System.Collections.Generic.List<PBWardAddResponse> _wardObjs = new global::System.Collections.Generic.List<PBWardAddResponse>();
        [global::ProtoBuf.ProtoMember(20, Name = @"ward_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBWardAddResponse> WardObjs
        {
            get { return _wardObjs; }
        }
        #endregion
        #region MonsterGroupView
        /// <summary>
        /// Each view carries its own cmd and cmdDesc members. Whether those are present follows the
        /// view's own Specified flags, independent of this message's flags.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBMonsterGroupView> _monsterGroupView = new global::System.Collections.Generic.List<PBMonsterGroupView>();
        [global::ProtoBuf.ProtoMember(21, Name = @"monster_group_view", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBMonsterGroupView> MonsterGroupView
        {
            get { return _monsterGroupView; }
        }
        #endregion
        #region ShopObjs
        private readonly global::System.Collections.Generic.List<PBShopAddResponse> _shopObjs = new global::System.Collections.Generic.List<PBShopAddResponse>();
        [global::ProtoBuf.ProtoMember(22, Name = @"shop_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBShopAddResponse> ShopObjs
        {
            get { return _shopObjs; }
        }
        #endregion
        #region GameObjs
        private readonly global::System.Collections.Generic.List<PBGameobjAddResponse> _gameObjs = new global::System.Collections.Generic.List<PBGameobjAddResponse>();
        /// <summary>
        /// Tags from 16 upward take two-byte keys: 88 &lt;&lt; 3 | 2 = 706, which is at least 128.
        /// Tags 1 to 15 fit in one byte, for example 15 &lt;&lt; 3 | 2 = 122.
        /// </summary>
        [global::ProtoBuf.ProtoMember(88, Name = @"game_objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBGameobjAddResponse> GameObjs
        {
            get { return _gameObjs; }
        }
        #endregion
        /// <summary>
        /// Carries unknown fields for this message only. Nested list elements keep their own
        /// extension objects.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region PBRoomUserGameDatasRequest
    /// <summary>
    /// Request with no payload beyond the command pair. Both members have defaults but are left off
    /// the wire until assigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRoomUserGameDatasRequest")]
    public class PBRoomUserGameDatasRequest : global::ProtoBuf.IExtensible
    {
        #region CmdDesc
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_room_user_game_datas"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        #endregion
        #region Cmd
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // An absent cmd reads as 28. As in the other messages, a fresh instance sends no cmd
            // field at all.
            get { return _cmd ?? (int)28; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Setting this true on a fresh request stores 28, so the command number is written
            // explicitly.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        #endregion
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
    #region PBRoomUserGameDatasResponse
    /// <summary>
    /// Response counterpart carrying the command pair plus a list of per-player data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBRoomUserGameDatasResponse")]
    public class PBRoomUserGameDatasResponse : global::ProtoBuf.IExtensible
    {
        #region CmdDesc
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_room_user_game_datas"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        #endregion
        #region Cmd
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // An absent cmd reads as 29. Assign it or set CmdSpecified true to put it on the wire.
            get { return _cmd ?? (int)29; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        #endregion
        #region PlayerData
        /// <summary>
        /// An absent or empty player_data reads as an empty list. A response with no players writes
        /// only whichever command fields are present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBUserGameData> _playerData = new global::System.Collections.Generic.List<PBUserGameData>();
        [global::ProtoBuf.ProtoMember(2, Name = @"player_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBUserGameData> PlayerData
        {
            get { return _playerData; }
        }
        #endregion
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region PBMonsterGroupView
    /// <summary>
    /// Used as an element of PBStartLoadingResponse.MonsterGroupView, and also has its own command
    /// pair with default 48.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PBMonsterGroupView")]
    public class PBMonsterGroupView : global::ProtoBuf.IExtensible
    {
        #region CmdDesc
        private string _cmdDesc;
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name = @"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_monster_group_view"; }
            set { _cmdDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() { return CmdDescSpecified; }
        private void ResetCmdDesc() { CmdDescSpecified = false; }
        #endregion
        #region Cmd
        private int? _cmd;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // An absent cmd reads as 48, and only a present value is serialized.
            get { return _cmd ?? (int)48; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() { return CmdSpecified; }
        private void ResetCmd() { CmdSpecified = false; }
        #endregion
        #region GroupName
        /// <summary>
        /// Follows the same absent-versus-empty rules as the other string fields.
        /// </summary>
        private string _groupName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"group_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GroupName
        {
            get { return _groupName ?? ""; }
            set { _groupName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GroupNameSpecified
        {
            get { return _groupName != null; }
            set { if (value == (_groupName == null)) _groupName = value ? this.GroupName : (string)null; }
        }
        private bool ShouldSerializeGroupName() { return GroupNameSpecified; }
        private void ResetGroupName() { GroupNameSpecified = false; }
        #endregion
        #region ShowPoint
        private int? _showPoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"show_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowPoint
        {
            // Absent and zero read the same here. ShowPointSpecified is the only way to tell
            // whether the sender sent 0 or left the field out.
            get { return _showPoint ?? (int)0; }
            set { _showPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShowPointSpecified
        {
            get { return _showPoint != null; }
            // Setting this true on an absent field stores 0, so a zero show_point is then written
            // explicitly.
            set { if (value == (_showPoint == null)) _showPoint = value ? this.ShowPoint : (int?)null; }
        }
        private bool ShouldSerializeShowPoint() { return ShowPointSpecified; }
        private void ResetShowPoint() { ShowPointSpecified = false; }
        #endregion
        #region CountDown
        private int? _countDown;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"count_down", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CountDown
        {
            // Like ShowPoint, reads 0 when absent. A countdown of 0 is written only if assigned or
            // flagged present.
            get { return _countDown ?? (int)0; }
            set { _countDown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CountDownSpecified
        {
            get { return _countDown != null; }
            set { if (value == (_countDown == null)) _countDown = value ? this.CountDown : (int?)null; }
        }
        private bool ShouldSerializeCountDown() { return CountDownSpecified; }
        private void ResetCountDown() { CountDownSpecified = false; }
        #endregion
        /// <summary>
        /// Keeps unknown fields for this view so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

}
