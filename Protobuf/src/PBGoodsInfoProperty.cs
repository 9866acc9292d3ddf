/*
 * Defines a protobuf-net message of nine optional fields under tags 1 to 9: one string, Name, and
 * eight integers. Each integer sits in a nullable backing field whose getter returns 0 while
 * unset, so an unset value and an explicit 0 read alike. Only the matching Specified flag tells
 * them apart. The serializer consults the private ShouldSerialize methods to write only held
 * values and the Reset methods to clear them, and it keeps fields with unknown tags in the
 * extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Protobuf {
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"PBGoodsInfoProperty")]
    public class PBGoodsInfoProperty : global::ProtoBuf.IExtensible
    {
        public PBGoodsInfoProperty() {}
        
        /// <summary>
        /// A null _id means the field was never assigned, and it is left out of the output. Id = 0
        /// sets it, so IdSpecified turns true and a zero is written.
        /// </summary>
        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _id ?? (int)0; }
            set { _id = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IdSpecified
        {
            get { return _id != null; }
            set
            {
                // Runs only on a real change of state. IdSpecified = true on an unset field stores
                // the default 0, while false clears the value back to null.
                if (value == (_id == null))
                    _id = value ? this.Id : (int?) null;
            }
        }
        private bool ShouldSerializeId() => IdSpecified;
        private void ResetId() => IdSpecified = false;
        
        /// <summary>
        /// Unlike the integers, Name can be cleared by assigning null, which makes NameSpecified
        /// false. Assigning "" keeps it set.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool NameSpecified
        {
            get { return _name != null; }
            set
            {
                if (value == (_name == null))
                    _name = value ? this.Name : (string) null;
            }
        }
        private bool ShouldSerializeName() => NameSpecified;
        private void ResetName() => NameSpecified = false;
        
        private int? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _type ?? (int)0; }
            set { _type = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool TypeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.Type : (int?) null;
            }
        }
        private bool ShouldSerializeType() => TypeSpecified;
        private void ResetType() => TypeSpecified = false;
        
        /// <summary>
        /// Encoded as a varint, so a Gold of 300 takes two bytes. Any negative value is
        /// sign-extended and takes ten bytes.
        /// </summary>
        private int? _gold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gold
        {
            get { return _gold ?? (int)0; }
            set { _gold = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldSpecified
        {
            get { return _gold != null; }
            set
            {
                if (value == (_gold == null))
                    _gold = value ? this.Gold : (int?) null;
            }
        }
        private bool ShouldSerializeGold() => GoldSpecified;
        private void ResetGold() => GoldSpecified = false;
        
        private int? _coupon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Coupon
        {
            get { return _coupon ?? (int)0; }
            set { _coupon = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CouponSpecified
        {
            get { return _coupon != null; }
            set
            {
                if (value == (_coupon == null))
                    _coupon = value ? this.Coupon : (int?) null;
            }
        }
        private bool ShouldSerializeCoupon() => CouponSpecified;
        private void ResetCoupon() => CouponSpecified = false;
        
        /// <summary>
        /// Stored as a plain int like the prices above. The code enforces no range and no relation
        /// between this discount and Gold, so any int value is written as given.
        /// </summary>
        private int? _goldDiscount;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDiscount
        {
            get { return _goldDiscount ?? (int)0; }
            set { _goldDiscount = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDiscountSpecified
        {
            get { return _goldDiscount != null; }
            set
            {
                if (value == (_goldDiscount == null))
                    _goldDiscount = value ? this.GoldDiscount : (int?) null;
            }
        }
        private bool ShouldSerializeGoldDiscount() => GoldDiscountSpecified;
        private void ResetGoldDiscount() => GoldDiscountSpecified = false;
        
        private int? _couponDiscount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"coupon_discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CouponDiscount
        {
            get { return _couponDiscount ?? (int)0; }
            set { _couponDiscount = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CouponDiscountSpecified
        {
            get { return _couponDiscount != null; }
            set
            {
                if (value == (_couponDiscount == null))
                    _couponDiscount = value ? this.CouponDiscount : (int?) null;
            }
        }
        private bool ShouldSerializeCouponDiscount() => CouponDiscountSpecified;
        private void ResetCouponDiscount() => CouponDiscountSpecified = false;
        
        /// <summary>
        /// Like every integer here, assigning any value to Recommend, 0 included, marks it set and
        /// gets it written.
        /// </summary>
        private int? _recommend;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Recommend
        {
            get { return _recommend ?? (int)0; }
            set { _recommend = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool RecommendSpecified
        {
            get { return _recommend != null; }
            set
            {
                if (value == (_recommend == null))
                    _recommend = value ? this.Recommend : (int?) null;
            }
        }
        private bool ShouldSerializeRecommend() => RecommendSpecified;
        private void ResetRecommend() => RecommendSpecified = false;
        
        private int? _ishas;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ishas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ishas
        {
            get { return _ishas ?? (int)0; }
            set { _ishas = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool IshasSpecified
        {
            get { return _ishas != null; }
            set
            {
                // Example: after Ishas = 5, setting IshasSpecified to false drops the 5 to null.
                // Setting it back to true then stores the default 0, not the old 5.
                if (value == (_ishas == null))
                    _ishas = value ? this.Ishas : (int?) null;
            }
        }
        /// <summary>
        /// The serializer matches these methods by name pattern, the ShouldSerialize or Reset
        /// prefix plus the property name, so renaming one alone loses the skip-or-clear behaviour
        /// for this field.
        /// </summary>
        private bool ShouldSerializeIshas() => IshasSpecified;
        private void ResetIshas() => IshasSpecified = false;
        /// <summary>
        /// Holds unknown-tag fields so that a message read and then written again keeps them. It
        /// stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => extensionObject = Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
