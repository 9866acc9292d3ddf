/*
 * Defines protobuf-net message contracts for a goods list exchange, a buy-goods exchange and an
 * inborn list exchange, plus the PBRefreshInborn item type carried by the inborn list response.
 * Every optional scalar is stored in a nullable or reference backing field: the public getter
 * falls back to a default when the field is null, and the matching Specified property,
 * ShouldSerialize method and Reset method let protobuf-net write only fields that were actually
 * assigned. Each message except PBRefreshInborn has a cmd number at tag 1 and a cmdDesc string at
 * tag 999, and their getter defaults differ per message. Repeated fields are get-only lists that
 * are filled in place. Fields with undeclared tags are kept in a lazily created extension object.
 */
#pragma warning disable CS1591,CS0612
namespace Protobuf
{
    /// <summary>
    /// Request message whose Cmd reads as 190 and CmdDesc as "re_goods_info_list" when unset; its
    /// payload is the pag number and a repeated list of int type values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGoodsInfoListRequest")]
    public class PBGoodsInfoListRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means "not set". The getter hides this by returning a literal, so code that must
        /// know whether a value was assigned has to check CmdDescSpecified and not compare against
        /// the string.
        /// </summary>
        private string _cmdDesc;
        /// <summary>
        /// Nullable so that "never assigned" can be told apart from an assigned value equal to the
        /// default. Only an assigned value makes CmdSpecified true and gets written.
        /// </summary>
        private int? _cmd;
        private int? _pag;
        /// <summary>
        /// Created once and never replaced, so Type is never null. Deserialization adds elements to
        /// this same list, and callers fill it with Add instead of assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _type = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing set to true. Once
        /// created, it holds fields read with tags this class does not declare, so they are not
        /// lost when the message is written out again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public PBGoodsInfoListRequest() { }
        /// <summary>
        /// Tag 999 needs a two-byte key on the wire: the key (999 &lt;&lt; 3) | 2 = 7994 is below
        /// 16384, so it fits in two varint bytes. Tags 1 to 15 use a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // The fallback is only what callers read. It is not stored, so an unset CmdDesc still
            // reports CmdDescSpecified as false and is left out of the output.
            get { return _cmdDesc ?? "re_goods_info_list"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            // Changes the field only when the requested state differs from the current one.
            // Example: with _cmdDesc null, setting true gives true == true, so the default literal
            // is stored and will be written. Setting true again gives true == false, so the stored
            // value is kept. Setting false while a value is held clears it to null.
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        /// <summary>
        /// protobuf-net looks for ShouldSerialize and Reset methods named after the property. These
        /// two tie that check to the Specified flag, so an unset field is skipped on write and
        /// Reset returns it to the unset state.
        /// </summary>
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        /// <summary>
        /// TwosComplement writes the int as a plain varint. A negative value therefore takes ten
        /// bytes, while small non-negative values take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Assigning 190 explicitly still stores it and makes CmdSpecified true, so it is
            // written even though it equals the fallback.
            get { return _cmd ?? 190; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            // Same state-change rule as CmdDescSpecified. Switching on from unset stores 190, and
            // switching off stores null.
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pag
        {
            // Reads as 0 both when unset and when set to 0. Only PagSpecified tells the two apart.
            get { return _pag ?? default(int); }
            set { _pag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PagSpecified
        {
            get { return _pag != null; }
            set { if (value == (_pag == null)) _pag = value ? this.Pag : (int?)null; }
        }
        private bool ShouldSerializePag() => PagSpecified;
        private void ResetPag() => PagSpecified = false;

        /// <summary>
        /// Repeated field with no presence flag. An empty list writes nothing, and each element is
        /// an int varint. In the response message, Type is a single optional int at tag 4 instead
        /// of a list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Type => _type;

        /// <summary>
        /// Explicit interface implementation, so it is reached only through IExtensible. The ref
        /// argument lets the library helper store a newly created extension object in this
        /// instance's field the first time it is requested.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response message whose Cmd reads as 191 and CmdDesc as "cd_goods_info_list" when unset. It
    /// echoes pag, carries a list of PBGoodsInfoProperty items at tag 3 and a single type value at
    /// tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBGoodsInfoListResponse")]
    public class PBGoodsInfoListResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private int? _pag;
        /// <summary>
        /// A single nullable int here, unlike the request's list of ints under the same name.
        /// </summary>
        private int? _type;
        private global::ProtoBuf.IExtension extensionObject;
        public PBGoodsInfoListResponse() { }
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            // Fallback for reading only. A response decoded without tag 999 reports
            // CmdDescSpecified as false even though CmdDesc returns this literal.
            get { return _cmdDesc ?? "cd_goods_info_list"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 191 is one above the request's 190. An explicit assignment is needed for it
            // to go on the wire.
            get { return _cmd ?? 191; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pag
        {
            get { return _pag ?? default(int); }
            set { _pag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PagSpecified
        {
            get { return _pag != null; }
            set { if (value == (_pag == null)) _pag = value ? this.Pag : (int?)null; }
        }
        private bool ShouldSerializePag() => PagSpecified;
        private void ResetPag() => PagSpecified = false;

        /// <summary>
        /// Get-only list of nested messages. Each element is written as its own length-delimited
        /// submessage under tag 3, and decoding appends to this instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBGoodsInfoProperty> _infos = new global::System.Collections.Generic.List<PBGoodsInfoProperty>();
        [global::ProtoBuf.ProtoMember(3, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBGoodsInfoProperty> Infos => _infos;

        /// <summary>
        /// Tag 4 follows the infos list at tag 3. Reads as 0 when absent, so check TypeSpecified
        /// when 0 must be told apart from missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _type ?? default(int); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.Type : (int?)null; }
        }
        private bool ShouldSerializeType() => TypeSpecified;
        private void ResetType() => TypeSpecified = false;
        /// <summary>
        /// Same lazy extension store as in the other messages, kept per instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request message whose Cmd reads as 192 and CmdDesc as "re_buy_goods" when unset, carrying
    /// Gid and BuyType as optional ints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuyGoodsRequest")]
    public class PBBuyGoodsRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// Null until assigned. Gid then reads as 0, and the field is left out of the output.
        /// </summary>
        private int? _gid;
        private int? _buyType;
        private global::ProtoBuf.IExtension extensionObject;

        public PBBuyGoodsRequest() { }
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_buy_goods"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 192. As with the other cmd fields, only an assigned value is serialized.
            get { return _cmd ?? 192; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gid
        {
            get { return _gid ?? default(int); }
            set { _gid = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool GidSpecified
        {
            get { return _gid != null; }
            set { if (value == (_gid == null)) _gid = value ? this.Gid : (int?)null; }
        }
        private bool ShouldSerializeGid() => GidSpecified;
        private void ResetGid() => GidSpecified = false;

        /// <summary>
        /// Name gives the contract field name buy_type, while the tag 3 is what is used on the
        /// wire, so renaming the C# property does not change the encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyType
        {
            // Reads as 0 when unset; BuyTypeSpecified shows whether a value was really assigned.
            get { return _buyType ?? default(int); }
            set { _buyType = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool BuyTypeSpecified
        {
            get { return _buyType != null; }
            set { if (value == (_buyType == null)) _buyType = value ? this.BuyType : (int?)null; }
        }
        private bool ShouldSerializeBuyType() => BuyTypeSpecified;
        private void ResetBuyType() => BuyTypeSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response message whose Cmd reads as 193 and CmdDesc as "cd_buy_goods" when unset, with
    /// optional result, buy_type, pic and gid ints at tags 2 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBBuyGoodsResponse")]
    public class PBBuyGoodsResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        /// <summary>
        /// Nullable so that an absent result can be told from one decoded as 0. Result hides this
        /// difference, and ResultSpecified shows it.
        /// </summary>
        private int? _result;
        private int? _buyType;
        private int? _pic;
        private int? _gid;
        private global::ProtoBuf.IExtension extensionObject;

        public PBBuyGoodsResponse() { }
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_buy_goods"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 193; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            // Returns 0 for both a missing and a zero result, so callers that react to the outcome
            // should check ResultSpecified first.
            get { return _result ?? default(int); }
            set { _result = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool ResultSpecified
        {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? this.Result : (int?)null; }
        }
        private bool ShouldSerializeResult() => ResultSpecified;
        private void ResetResult() => ResultSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyType
        {
            get { return _buyType ?? default(int); }
            set { _buyType = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool BuyTypeSpecified
        {
            get { return _buyType != null; }
            set { if (value == (_buyType == null)) _buyType = value ? this.BuyType : (int?)null; }
        }
        private bool ShouldSerializeBuyType() => BuyTypeSpecified;
        private void ResetBuyType() => BuyTypeSpecified = false;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pic
        {
            get { return _pic ?? default(int); }
            set { _pic = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PicSpecified
        {
            get { return _pic != null; }
            set { if (value == (_pic == null)) _pic = value ? this.Pic : (int?)null; }
        }
        private bool ShouldSerializePic() => PicSpecified;
        private void ResetPic() => PicSpecified = false;

        /// <summary>
        /// Gid sits at tag 5 here but at tag 2 in the request. Tags are scoped to each message, so
        /// the two do not collide, but they cannot be swapped between the two classes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Gid
        {
            get { return _gid ?? default(int); }
            set { _gid = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool GidSpecified
        {
            get { return _gid != null; }
            set { if (value == (_gid == null)) _gid = value ? this.Gid : (int?)null; }
        }
        private bool ShouldSerializeGid() => GidSpecified;
        private void ResetGid() => GidSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Item message used as the element type of PBInbornListResponse.Inborns. It has no cmd or
    /// cmdDesc fields, only inborn_id as a string and level as an int.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBRefreshInborn")]
    public class PBRefreshInborn : global::ProtoBuf.IExtensible
    {
        private string _inbornId;
        private int? _level;
        private global::ProtoBuf.IExtension extensionObject;
        public PBRefreshInborn() { }
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inborn_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string InbornId
        {
            // The getter never returns null. InbornIdSpecified is still false until a value is
            // assigned or decoded.
            get { return _inbornId ?? ""; }
            set { _inbornId = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool InbornIdSpecified
        {
            get { return _inbornId != null; }
            // Assigning null through the InbornId setter also clears it, since that setter writes
            // the backing field directly. Switching this flag on from unset stores the getter's
            // fallback.
            set { if (value == (_inbornId == null)) _inbornId = value ? this.InbornId : (string)null; }
        }
        private bool ShouldSerializeInbornId() => InbornIdSpecified;
        private void ResetInbornId() => InbornIdSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            // Reads as 0 when unset. LevelSpecified distinguishes an explicit 0.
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
        private bool ShouldSerializeLevel() => LevelSpecified;
        private void ResetLevel() => LevelSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request with no payload beyond its identifiers. Cmd reads as 65 and CmdDesc as
    /// "re_inborn_list" when unset, and an instance with nothing assigned serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInbornListRequest")]
    public class PBInbornListRequest : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private global::ProtoBuf.IExtension extensionObject;
        public PBInbornListRequest() { }
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "re_inborn_list"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            // Fallback 65. Set Cmd, or set CmdSpecified to true, for tag 1 to be written.
            get { return _cmd ?? 65; }
            set { _cmd = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response whose Cmd reads as 66 and CmdDesc as "cd_inborn_list" when unset, carrying a
    /// repeated list of PBRefreshInborn items at tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PBInbornListResponse")]
    public class PBInbornListResponse : global::ProtoBuf.IExtensible
    {
        private string _cmdDesc;
        private int? _cmd;
        private global::ProtoBuf.IExtension extensionObject;
        public PBInbornListResponse() { }
        [global::ProtoBuf.ProtoMember(999, IsRequired = false, Name=@"cmdDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CmdDesc
        {
            get { return _cmdDesc ?? "cd_inborn_list"; }
            set { _cmdDesc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdDescSpecified
        {
            get { return _cmdDesc != null; }
            set { if (value == (_cmdDesc == null)) _cmdDesc = value ? this.CmdDesc : (string)null; }
        }
        private bool ShouldSerializeCmdDesc() => CmdDescSpecified;
        private void ResetCmdDesc() => CmdDescSpecified = false;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Cmd
        {
            get { return _cmd ?? 66; }
            set { _cmd = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CmdSpecified
        {
            get { return _cmd != null; }
            set { if (value == (_cmd == null)) _cmd = value ? this.Cmd : (int?)null; }
        }
        private bool ShouldSerializeCmd() => CmdSpecified;
        private void ResetCmd() => CmdSpecified = false;

        /// <summary>
        /// Created once and never null. Decoding appends one PBRefreshInborn per occurrence of tag
        /// 2, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PBRefreshInborn> _inborns = new global::System.Collections.Generic.List<PBRefreshInborn>();
        [global::ProtoBuf.ProtoMember(2, Name=@"inborns", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PBRefreshInborn> Inborns => _inborns;
        /// <summary>
        /// Explicit IExtensible implementation that creates this instance's extension store on
        /// demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591,CS0612
