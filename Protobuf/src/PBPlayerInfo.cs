/*
 * Describes a protobuf-net record made of three optional strings, six optional integers and two
 * repeated string lists. Each optional member keeps a nullable backing field and returns an empty
 * string or 0 while that field is null. Its Specified property exposes presence, and the paired
 * ShouldSerialize and Reset methods use it to skip or clear the field. The two lists are created
 * once with the object and have no setters, so their contents change only through the list itself.
 * PBBuyHeroResponse carries this record as its player_info field.
 */
namespace Protobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBPlayerInfo")]
    public class PBPlayerInfo : global::ProtoBuf.IExtensible {
    
        public PBPlayerInfo() {}
        
        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name {
            // Returns "" when unset, so an empty Name can mean either absent or explicitly empty.
            // Check NameSpecified to tell them apart.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified {
          get { return _name != null; }
          // Example: with _name null, setting true stores Name, which is "", so an empty string is
          // then serialized. Setting false on a present value drops it back to null. Setting the
          // state it already has does nothing.
          set { if (value == (_name == null)) _name = value ? Name : (string)null; }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }
        
        private string _icon;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Icon {
            get { return _icon ?? ""; }
            set { _icon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IconSpecified {
          get { return _icon != null; }
          set { if (value == (_icon == null)) _icon = value ? Icon : (string)null; }
        }
        private bool ShouldSerializeIcon() { return IconSpecified; }
        private void ResetIcon() { IconSpecified = false; }
        
        private string _nickName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string NickName {
            get { return _nickName ?? ""; }
            set { _nickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NickNameSpecified {
          get { return _nickName != null; }
          set { if (value == (_nickName == null)) _nickName = value ? NickName : (string)null; }
        }
        private bool ShouldSerializeNickName() { return NickNameSpecified; }
        private void ResetNickName() { NickNameSpecified = false; }
        
        private int? _gold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gold {
            // Reads 0 when absent, but Gold = 0 still stores 0 and makes GoldSpecified true, so
            // the zero is written.
            get { return _gold ?? (int)0; }
            set { _gold = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldSpecified {
          get { return _gold != null; }
          set { if (value == (_gold == null)) _gold = value ? Gold : (int?)null; }
        }
        private bool ShouldSerializeGold() { return GoldSpecified; }
        private void ResetGold() { GoldSpecified = false; }
        
        private int? _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level {
            // As with Gold, an unset level and an explicit 0 read the same here; only
            // LevelSpecified separates them.
            get { return _level ?? (int)0; }
            set { _level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified {
          get { return _level != null; }
          set { if (value == (_level == null)) _level = value ? Level : (int?)null; }
        }
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }
        
        private int? _exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp {
            get { return _exp ?? (int)0; }
            set { _exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified {
          get { return _exp != null; }
          set { if (value == (_exp == null)) _exp = value ? Exp : (int?)null; }
        }
        private bool ShouldSerializeExp() { return ExpSpecified; }
        private void ResetExp() { ExpSpecified = false; }
        
        /// <summary>
        /// Readonly and created with the object, so the list is never null and the same instance
        /// lasts for the object's whole life.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _boughtHeros = new global::System.Collections.Generic.List<string>();
        /// <summary>
        /// Has no IsRequired flag because this is a repeated field, and an empty list writes no
        /// entries. The property has no setter, so deserialized items are added to this existing
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"bought_heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> BoughtHeros {
          // Returns the live list, so callers that add or clear items change this message
          // directly.
          get { return _boughtHeros; }
        }
      
        private int? _nextLevelExp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"next_level_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextLevelExp {
            // Defaults to 0 like the other integers. Nothing in this class links it to Level or
            // Exp.
            get { return _nextLevelExp ?? (int)0; }
            set { _nextLevelExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NextLevelExpSpecified {
          get { return _nextLevelExp != null; }
          set { if (value == (_nextLevelExp == null)) _nextLevelExp = value ? NextLevelExp : (int?)null; }
        }
        private bool ShouldSerializeNextLevelExp() { return NextLevelExpSpecified; }
        private void ResetNextLevelExp() { NextLevelExpSpecified = false; }
        
        private int? _coupon;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"coupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Coupon {
            // Returns 0 while absent and uses the same nullable presence pattern as Gold.
            get { return _coupon ?? (int)0; }
            set { _coupon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CouponSpecified {
          get { return _coupon != null; }
          set { if (value == (_coupon == null)) _coupon = value ? Coupon : (int?)null; }
        }
        private bool ShouldSerializeCoupon() { return CouponSpecified; }
        private void ResetCoupon() { CouponSpecified = false; }
        
        /// <summary>
        /// Set up the same way as _boughtHeros: one list per instance, never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _boughtSkins = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(10, Name=@"bought_skins", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> BoughtSkins {
          get { return _boughtSkins; }
        }
      
        private int? _type;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type {
            // Returns 0 while unset; TypeSpecified tells an unset value apart from an explicit 0.
            get { return _type ?? (int)0; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified {
          get { return _type != null; }
          set { if (value == (_type == null)) _type = value ? Type : (int?)null; }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }
        
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember tag. The explicit interface
        /// method lets the serializer fetch this object, creating it only when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
