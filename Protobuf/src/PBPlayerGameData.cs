/*
 * Declares a player data message of twelve fields: identity strings, integer counters, two long
 * fields and two trailing strings. Every field follows one pattern. A nullable backing field holds
 * the value, and null means absent. The getter returns "" or 0 for an absent field. A Specified
 * flag, plus private ShouldSerialize and Reset methods that protobuf-net finds by name, lets the
 * serializer skip absent fields. RefreshPBUserGameData nests this message as its field 2. Fields
 * this contract does not declare are kept in the extension object when read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Protobuf
{
        [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"PBPlayerGameData")]
        public class PBPlayerGameData : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// All twelve backing fields start null, so a new instance serializes to an empty
            /// message until properties are assigned.
            /// </summary>
            private string _uid;
            private string _icon;
            private string _nickName;
            private int? _level;
            private int? _exp;
            private int? _gold;
            private int? _coupon;
            private int? _gameStat;
            private long? _doubleExpTime;
            private long? _doubleGoldTime;
            private string _addHero;
            private string _addSkin;
            /// <summary>
            /// Field numbers 1 to 12 fix the wire layout. Name only sets the proto field name,
            /// which is snake case for some fields (nick_name, game_stat, add_hero, add_skin).
            /// Renaming a C# property is harmless, but renumbering breaks peers.
            /// </summary>
            [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = ProtoBuf.DataFormat.Default)]
            public string Uid
            {
                // Absent and empty both read as "", so check UidSpecified when the difference
                // matters.
                get { return _uid ?? ""; }
                set { _uid = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool UidSpecified
            {
                get { return _uid != null; }
                // Traced: with _uid null, UidSpecified = true stores Uid, which is "", so an empty
                // string is written. With _uid "a", UidSpecified = false clears it to null, and it
                // is skipped. Setting the flag to its current state changes nothing.
                set { if (value == (_uid == null)) _uid = value ? this.Uid : (string)null; }
            }
            private bool ShouldSerializeUid() { return UidSpecified; }
            private void ResetUid() { UidSpecified = false; }

            [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = ProtoBuf.DataFormat.Default)]
            public string Icon
            {
                get { return _icon ?? ""; }
                set { _icon = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool IconSpecified
            {
                get { return _icon != null; }
                // Assigning null through Icon has the same effect as setting IconSpecified to
                // false.
                set { if (value == (_icon == null)) _icon = value ? this.Icon : (string)null; }
            }
            private bool ShouldSerializeIcon() { return IconSpecified; }
            private void ResetIcon() { IconSpecified = false; }

            [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nick_name", DataFormat = ProtoBuf.DataFormat.Default)]
            public string NickName
            {
                get { return _nickName ?? ""; }
                set { _nickName = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool NickNameSpecified
            {
                get { return _nickName != null; }
                set { if (value == (_nickName == null)) _nickName = value ? this.NickName : (string)null; }
            }
            private bool ShouldSerializeNickName() { return NickNameSpecified; }
            private void ResetNickName() { NickNameSpecified = false; }

            /// <summary>
            /// Integers use plain varint encoding. A value of 5 takes one byte and 300 takes two.
            /// Any negative value takes ten, because it is sign-extended to 64 bits.
            /// </summary>
            [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Level
            {
                // A level of 0 after reading can mean an explicit 0 or an absent field;
                // LevelSpecified distinguishes them.
                get { return _level ?? default(int); }
                set { _level = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool LevelSpecified
            {
                get { return _level != null; }
                set { if (value == (_level == null)) _level = value ? this.Level : (int?)null; }
            }
            private bool ShouldSerializeLevel() { return LevelSpecified; }
            private void ResetLevel() { LevelSpecified = false; }

            [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Exp
            {
                // Like Level, the Exp, Gold, Coupon and GameStat fields report 0 when absent. An
                // explicit 0 is still written, because ShouldSerialize tests for null, not for
                // zero.
                get { return _exp ?? default(int); }
                set { _exp = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool ExpSpecified
            {
                get { return _exp != null; }
                set { if (value == (_exp == null)) _exp = value ? this.Exp : (int?)null; }
            }
            private bool ShouldSerializeExp() { return ExpSpecified; }
            private void ResetExp() { ExpSpecified = false; }

            [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gold", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Gold
            {
                get { return _gold ?? default(int); }
                set { _gold = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool GoldSpecified
            {
                get { return _gold != null; }
                set { if (value == (_gold == null)) _gold = value ? this.Gold : (int?)null; }
            }
            private bool ShouldSerializeGold() { return GoldSpecified; }
            private void ResetGold() { GoldSpecified = false; }

            [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"coupon", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Coupon
            {
                get { return _coupon ?? default(int); }
                set { _coupon = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool CouponSpecified
            {
                get { return _coupon != null; }
                set { if (value == (_coupon == null)) _coupon = value ? this.Coupon : (int?)null; }
            }
            private bool ShouldSerializeCoupon() { return CouponSpecified; }
            private void ResetCoupon() { CouponSpecified = false; }

            [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"game_stat", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int GameStat
            {
                get { return _gameStat ?? default(int); }
                set { _gameStat = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool GameStatSpecified
            {
                get { return _gameStat != null; }
                set { if (value == (_gameStat == null)) _gameStat = value ? this.GameStat : (int?)null; }
            }
            private bool ShouldSerializeGameStat() { return GameStatSpecified; }
            private void ResetGameStat() { GameStatSpecified = false; }

            /// <summary>
            /// The two long fields use the same varint encoding as the ints but hold 64-bit values,
            /// so values above int.MaxValue survive the round trip.
            /// </summary>
            [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"doubleExpTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long DoubleExpTime
            {
                get { return _doubleExpTime ?? default(long); }
                set { _doubleExpTime = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool DoubleExpTimeSpecified
            {
                get { return _doubleExpTime != null; }
                // The (long?)null cast gives both branches of the conditional the nullable type,
                // so the result can be assigned to the backing field.
                set { if (value == (_doubleExpTime == null)) _doubleExpTime = value ? this.DoubleExpTime : (long?)null; }
            }
            private bool ShouldSerializeDoubleExpTime() { return DoubleExpTimeSpecified; }
            private void ResetDoubleExpTime() { DoubleExpTimeSpecified = false; }

            [ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"doubleGoldTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long DoubleGoldTime
            {
                get { return _doubleGoldTime ?? default(long); }
                set { _doubleGoldTime = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool DoubleGoldTimeSpecified
            {
                get { return _doubleGoldTime != null; }
                set { if (value == (_doubleGoldTime == null)) _doubleGoldTime = value ? this.DoubleGoldTime : (long?)null; }
            }
            private bool ShouldSerializeDoubleGoldTime() { return DoubleGoldTimeSpecified; }
            private void ResetDoubleGoldTime() { DoubleGoldTimeSpecified = false; }

            /// <summary>
            /// Fields 11 and 12 follow the string pattern: absent reads as "", and an empty string
            /// can still be sent explicitly by assigning it.
            /// </summary>
            [ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"add_hero", DataFormat = ProtoBuf.DataFormat.Default)]
            public string AddHero
            {
                get { return _addHero ?? ""; }
                set { _addHero = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool AddHeroSpecified
            {
                get { return _addHero != null; }
                set { if (value == (_addHero == null)) _addHero = value ? this.AddHero : (string)null; }
            }
            private bool ShouldSerializeAddHero() { return AddHeroSpecified; }
            private void ResetAddHero() { AddHeroSpecified = false; }
            
            [ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"add_skin", DataFormat = ProtoBuf.DataFormat.Default)]
            public string AddSkin
            {
                get { return _addSkin ?? ""; }
                set { _addSkin = value; }
            }
            [global::System.ComponentModel.Browsable(false)]
            [global::System.Xml.Serialization.XmlIgnore]
            public bool AddSkinSpecified
            {
                get { return _addSkin != null; }
                set { if (value == (_addSkin == null)) _addSkin = value ? this.AddSkin : (string)null; }
            }
            private bool ShouldSerializeAddSkin() { return AddSkinSpecified; }
            private void ResetAddSkin() { AddSkinSpecified = false; }

            /// <summary>
            /// Created only on demand by GetExtensionObject. Unknown fields read from a sender are
            /// stored here and written back when the instance is serialized again.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
}
